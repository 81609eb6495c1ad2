/*
 * Sends scores and achievement progress to Google Play Games leaderboards and achievements through
 * PlayGamesPlatform, keeping one static instance set in Awake. The three score methods and
 * checkAndFinishAchievement return early when CloudDataStore reports the player is not signed in;
 * incrementAchivement and finishAchievement do not check this themselves.
 * checkAndFinishAchievement looks up a Progress record by ID, tests it with hasAchieved, and then
 * either completes or increments the matching achievement.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class ProgressMonitor : MonoBehaviour 
{

	public static ProgressMonitor instance;
	
	void Awake()
	{
		// Only the first instance is kept; a later one leaves instance unchanged and is not
		// destroyed here.
		if (instance == null)
		{
			instance = this;
		}
	}

	public void reportBonusScore(int bonusLevelID, long score)
	{
		if (!CloudDataStore.signedIn)
		{
			return;
		}
		// Any ID other than 1 goes to the second bonus leaderboard, so 2, 0 or 3 all report there.
		string leaderboardID = bonusLevelID == 1? ProgressConstant.LEADERBOARD_BONUS_LEVEL_1: ProgressConstant.LEADERBOARD_BONUS_LEVEL_2;
		PlayGamesPlatform.Instance.ReportScore(score, leaderboardID, 
			(bool success) => {
				Debug.Log("Score: " + score + " reporting " + success);
			}
		);	
	}
	public void reportScore(long score)
	{
		if(!CloudDataStore.signedIn)
		{
			return;
		}
		GenericLevel level = GenericLevel.getCurrentLevel();
		// Reported only when no level is loaded or the current level's replay count is exactly 1.
		if (level == null || level.getReplayCount() == 1)
		{
			PlayGamesPlatform.Instance.ReportScore(score, ProgressConstant.LEADERBOARD_ACCUMULATED_GAME_POINTS, 
			(bool success) => {
				Debug.Log("Score: " + score + " reporting " + success);
			}
			);	
		}
	}

	public void reportDailyScore(long score)
	{
		if(!CloudDataStore.signedIn)
		{
			return;
		}
		PlayGamesPlatform.Instance.ReportScore(score, ProgressConstant.LEADERBOARD_DAILY, 
			(bool success) => {
				if (!success)
				{
					Debug.LogError("Daily Score submit failed: " + score);
				}
			}
		);	
	}

	public bool incrementAchivement(string id, int increment)
	{
		PlayGamesPlatform.Instance.IncrementAchievement(
			id, increment, (bool succeeded) => {
				if (succeeded) {
					Debug.Log("Incremented achievement " + id);
				} else {
					Debug.LogError("Did not increment achievement " + id);
				}
			});	

		// Returns true once the request is sent; the callback's result is only logged, never
		// returned.
		return true;
	}


	public bool finishAchievement(string id)
	{
		PlayGamesPlatform.Instance.ReportProgress(
			id, 100.0d, (bool succeeded) => {
				if (succeeded) {
					Debug.Log("Achieved " + id);
				} else {
					Debug.LogError("Did not achieve " + id);
				}
			}
			);
		return true;
	}

	//In the future each achievement can have its own completion rule. Works for now due to the lack of complexity
	public bool checkAndFinishAchievement(string progressID, long achieved)
	{
		if(!CloudDataStore.signedIn)
		{
			return false;
		}
		if(string.IsNullOrEmpty(progressID))
		{
			Debug.LogError("Progress ID is null or empty");
			return false;
		}
		Progress progress = Progress.getProgress(progressID);
		if (progress == null)
		{
			Debug.LogError("Progress ID not valid: " + progressID);
			return false;
		}
		if(hasAchieved(achieved, progress))
		{
			if(progress.type.Equals(ProgressType.ONE_TIME))
			{
				return finishAchievement(progress.ID);
			}
			else if (progress.type.Equals(ProgressType.INCREMENT))
			{
				return incrementAchivement(progress.ID, progress.increment);
			}
		}
		// Also reached when the target is not met or the type is neither ONE_TIME nor INCREMENT.
		return false;
	}

	//Comparing the completion types
	bool hasAchieved(long achieved, Progress progress)
	{
		switch(progress.progressUnit)
		{
			//Normal move that to be achieved should be greater than or equal to the target.
			case ProgressUnit.STARS:
			case ProgressUnit.POINTS:
			case ProgressUnit.MONEY:
			case ProgressUnit.RETRIES:
				return achieved >= progress.target;
			//For time the smaller time achieved is always the winner
			case ProgressUnit.TIME:
				// Lower is better here, e.g. target 60 and achieved 45 gives true, achieved 75
				// gives false.
				return achieved <= progress.target;
			case ProgressUnit.EVENT:
				// An EVENT unit counts as achieved every time it is checked.
				return true;
			default:
				return false;
		}
	}
}
