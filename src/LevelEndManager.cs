/*
 * Turns a finished level into a score and drives the win sequence. The success event starts the
 * gameSuccessHandler coroutine by name. That coroutine computes stars from moves and points from
 * stars and time, and stores the best results on the level. It then reports daily scores,
 * free-level progress, achievements and an analytics hit. Finally it plays the win pop-up and
 * raises the star, points and button events in turn, waiting on each display's isAnimating flag
 * before the next. A new game start stops that coroutine by the same name, and a failure only
 * sends an analytics hit with zeros.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class LevelEndManager : MonoBehaviour 
{
		
	/// <summary>
	/// The outer index is the star count (0 to 3) and randomizedWinMessage picks one entry of that
	/// row at random, so rows may hold different numbers of messages.
	/// </summary>
	public static List<string[]> winMessages=new List<string[]>(4)	
	{
		new string[] 
		{
			UIConstant.LEVEL_END_ZERO_ONE.GetStringValue(), 
			UIConstant.LEVEL_END_ZERO_TWO.GetStringValue(), 
			UIConstant.LEVEL_END_ZERO_THREE.GetStringValue()
		},

		new string[] 
		{
			UIConstant.LEVEL_END_ONE_ONE.GetStringValue(), 
			UIConstant.LEVEL_END_ONE_TWO.GetStringValue(), 
			UIConstant.LEVEL_END_ONE_THREE.GetStringValue()
		},

		new string[] 
		{UIConstant.LEVEL_END_TWO_ONE.GetStringValue(), 
			UIConstant.LEVEL_END_TWO_TWO.GetStringValue(), 
			UIConstant.LEVEL_END_TWO_THREE.GetStringValue(), 
			UIConstant.LEVEL_END_TWO_FOUR.GetStringValue()
		},

		new string[] 
		{
			UIConstant.LEVEL_END_THREE_ONE.GetStringValue(),
			UIConstant.LEVEL_END_THREE_TWO.GetStringValue(),
			UIConstant.LEVEL_END_THREE_THREE.GetStringValue(),
			UIConstant.LEVEL_END_THREE_FOUR.GetStringValue(),
			UIConstant.LEVEL_END_THREE_FIVE.GetStringValue(), 
			UIConstant.LEVEL_END_THREE_SIX.GetStringValue()
		}
	};

	public delegate void ReadyToDisplay(long value);
	public delegate void ReadyToDisplayPoints(long value, long previousValue);
	public delegate void EnableButton(int stars);
	public delegate void ReadyToAnimateDisplay(string displayString);

	public static event ReadyToDisplay readyToDisplayStar;
	public static event ReadyToDisplayPoints readyToDisplayPoints;
	public static event EnableButton enableButton;
	public static event ReadyToAnimateDisplay readyToAnimateDisplay;

	/// <summary>
	/// Used by both StartCoroutine and StopCoroutine; Unity's string overload of StopCoroutine only
	/// stops coroutines started by the same string, so this value must match the coroutine's method
	/// name.
	/// </summary>
	private static readonly string gameSuccessHandlerConst="gameSuccessHandler";

	/// <summary>
	/// The broadcaster's events are static, so every subscription made here is removed in
	/// OnDestroy; otherwise the events would keep calling a destroyed component.
	/// </summary>
	void Start()
	{
		GameStateBroadcaster.gameStarted+=handleGameStarted;
		GameStateBroadcaster.gameSuccessful+=gameSuccessHandlerTrigger;
		GameStateBroadcaster.gameFailure+=gameFailureHandler;
	}

	void OnDestroy()
	{
		GameStateBroadcaster.gameStarted-=handleGameStarted;
		GameStateBroadcaster.gameSuccessful-=gameSuccessHandlerTrigger;
		GameStateBroadcaster.gameFailure-=gameFailureHandler;
	}

	private void handleGameStarted()
	{
		StopCoroutine(gameSuccessHandlerConst);
	}

	private void gameSuccessHandlerTrigger()
	{
		StartCoroutine(gameSuccessHandlerConst);
	}

	private IEnumerator gameSuccessHandler()
	{
		GenericLevel currentLevel=GenericLevel.getCurrentLevel();
		int stars=getStars(currentLevel);
		int timeTaken=getTimeTaken(currentLevel);
		long pointsPerStar=currentLevel.getPointsPerStar();
		long previousPoints=currentLevel.getMaxPointsEarnt();
		// Integer division on the time penalty: 3 stars at 100 points per star with 23 seconds
		// taken gives 300 - 4 = 296; long times can push the result below zero, which the next
		// check clamps to 0.
		long points= stars * pointsPerStar - (timeTaken / 5);

		if (points < 0) 
		{
			points=0;
		}


		// previousPoints was read before this call so the points display can show the old best;
		// the returned flag later gates achievements and the wait for the player-level panel.
		bool wasMaxPoint = currentLevel.setMaxPointsEarnt (points);
		
		// Daily levels 1 and 3 report a combined score of this run's points plus the other level's
		// stored best; other daily numbers report nothing. The star comparison runs before
		// setMaxStarsEarnt below.
		if(currentLevel.getLevelType().Equals(LevelType.DAILY) && currentLevel.getMaxStarsEarnt()!=stars)
		{
			long cumulativePoints=points;
			if(currentLevel.getLevelNumber()==1)
			{
				var daily3=GenericLevel.getLevel(LevelType.DAILY+"_"+3);
				if(daily3!=null)
				{
					cumulativePoints+=daily3.getMaxPointsEarnt();
				}
				ProgressMonitor.instance.reportDailyScore(cumulativePoints);
			}else if(currentLevel.getLevelNumber()==3)
			{
				var daily1=GenericLevel.getLevel(LevelType.DAILY+"_"+1);
				if(daily1!=null)
				{
					cumulativePoints+=daily1.getMaxPointsEarnt();
				}
				ProgressMonitor.instance.reportDailyScore(cumulativePoints);
			}
		}

		currentLevel.setMaxStarsEarnt (stars);

		// Progress is reported only when no last unlocked free level is found or when this level's
		// number is beyond it.
		if(currentLevel.getLevelType().Equals(LevelType.FREE) || currentLevel.getLevelType().Equals(LevelType.PREMIUM))
		{
			GenericLevel lastUnlockedLevel = GenericLevel.getLevel(GenericLevel.getLastUnlockedLevelID(LevelType.FREE));
			if(lastUnlockedLevel==null || lastUnlockedLevel.getLevelNumber()<currentLevel.getLevelNumber())
			{
				MatManager.instance.reportFreeLevelAchieved(currentLevel.getLevelNumber());
			}
		}

		progressCheck(currentLevel, stars, timeTaken, wasMaxPoint);

		prepareAnalyticsData(currentLevel, points, stars, timeTaken, GAConstants.LevelEndType.COMPLETE); 

		// The message is built only when a listener exists; on the last level, with no next level,
		// a fixed text replaces the random win message.
		if(readyToAnimateDisplay!=null)
		{
			string levelID = GenericLevel.getNextLevel (GenericLevel.getCurrentLevelID ());
			GenericLevel nextLevel = GenericLevel.getLevel (levelID);
			string originalString;
			if(nextLevel==null)
			{
				originalString="coming soon..";
			}
			else
			{
				originalString= randomizedWinMessage(stars);
			}
			
			readyToAnimateDisplay(originalString);

		}

		// Waits about 60 frames' worth of time at the current frame time, then waits until the
		// pop-up finishes rendering.
		yield return new WaitForSeconds(Time.deltaTime*60);
		yield return StartCoroutine (renderWinPopUp ());
		yield return new WaitForSeconds(1);

		if(readyToDisplayStar!=null)
		{
			readyToDisplayStar(stars);
		}
		

		// Polling each display's static isAnimating flag once per frame keeps stars, then points,
		// then the button strictly in sequence.
		while(StarDisplay.isAnimating)
		{
			yield return null;
		}


		if(readyToDisplayPoints!=null)
		{
			readyToDisplayPoints(points, previousPoints);
		}

		while(PointsDisplay.isAnimating)
		{
			yield return null;
		}

		// On a new best, waits 2.5 s and then polls while the player-level panel is visible, so
		// the buttons are enabled only after it closes.
		if(wasMaxPoint)
		{
			yield return new WaitForSeconds(2.5f);
			
			while(PlayerLevelUIManager.instance.visible)
			{
				yield return new WaitForSeconds(Time.deltaTime*20);
			}
		}


		if(enableButton!=null)
		{
			enableButton(stars);
		}
		
	}

	private IEnumerator renderWinPopUp()
	{

		PopUpRenderer.instance.renderPopUp(Constants.gameWin, true, true);
		while(PopUpRenderer.instance.isRendering)
		{
			yield return null;
		}
	}

	/// <summary>
	/// Sends one event hit labelled with the level type and ID, using the end type's numeric value
	/// as the event value, and appends the points, stars and time metrics before Send.
	/// </summary>
	private void prepareAnalyticsData(GenericLevel currentLevel, long points, int stars, int timeTaken, GAConstants.LevelEndType levelEndType)
	{
		GoogleAnalytics.Client.SendEventHit(GAConstants.categoryLevel, levelEndType.ToString(), GAConstants.labelLevelPrefix+currentLevel.getLevelType()+currentLevel.getLevelID(),(int)levelEndType, false);
		GoogleAnalytics.Client.AppendData(GAConstants.metricPoints, points.ToString());
		GoogleAnalytics.Client.AppendData(GAConstants.metricStars, stars.ToString());
		GoogleAnalytics.Client.AppendData(GAConstants.metricTimeTaken, timeTaken.ToString());
		GoogleAnalytics.Client.Send();
	}

	private void gameFailureHandler()
	{
		GenericLevel currentLevel = GenericLevel.getCurrentLevel ();
		prepareAnalyticsData(currentLevel, 0, 0, 0, GAConstants.LevelEndType.FAILURE);
	}

	/// <summary>
	/// The PLAYER_TIME stat is subtracted from the level's time given, e.g. 60 given and a stat of
	/// 45 yields 15.
	/// </summary>
	int getTimeTaken(GenericLevel currentLevel)
	{
		long time=(long)PlayerStat.getPlayerStat(PlayerStatKey.PLAYER_TIME).getValue();

		int timeGiven = currentLevel.getTimeGiven ();
		
		return (int)(timeGiven - time);
	}

	int getStars(GenericLevel currentLevel)
	{
		int stars = 0;
		int[] starSegments = currentLevel.getStarSegments ();
		int numberOfmoves = (int)PlayerStat.getPlayerStat(PlayerStatKey.PLAYER_MOVES).getValue();
		
		//adding 1 to take into account no moves on the game will need atleast 1 move to finish
		numberOfmoves++;
		
		
		
		// The first threshold the move count (plus one) does not exceed gives Length - i stars:
		// with segments {5, 8, 12} and 6 moves, 7 fails 5 but fits 8 at i = 1, giving 2 stars;
		// more than 12 leaves 0.
		for (int i = 0; i < starSegments.Length; i++) 
		{
			if(numberOfmoves <= starSegments[i])
			{
				stars = starSegments.Length-i;
				break;
			}
		}
		
		if(stars<0)
		{
			stars=0;
		}
		
		return stars;
	}

	/// <summary>
	/// wasMaxPoint, the replay count (1 or 3) and the stars decide which achievement keys are
	/// checked; getMaxStarsEarnt is read after setMaxStarsEarnt was called with this run's stars.
	/// </summary>
	private static void progressCheck(GenericLevel currentLevel, int stars, int timeTaken, bool wasMaxPoint)
	{
		
		if(wasMaxPoint)
		{
			ProgressMonitor.instance.checkAndFinishAchievement(ProgressConstant.NUMBER_EXPERIENCE, 0L);
		}
		
		if(timeTaken<=1 && stars==3 && wasMaxPoint)
		{
			ProgressMonitor.instance.checkAndFinishAchievement(ProgressConstant.MAXIMUM_POINTS, 0L);
		}
		
		if(currentLevel.getReplayCount()==3)
		{
			ProgressMonitor.instance.checkAndFinishAchievement(ProgressConstant.THIRD_TIMES_A_CHARM, stars);
		}
		
		if(currentLevel.getReplayCount()==3 && currentLevel.getMaxStarsEarnt()!=3 &&  stars!=3)
		{
			ProgressMonitor.instance.checkAndFinishAchievement(ProgressConstant.AN_ASIAN_FATHERS_DISOWNMENT, 0L);
		}
		
		ProgressMonitor.instance.checkAndFinishAchievement(ProgressConstant.NUMBER_NINJA, timeTaken);
		
		ProgressMonitor.instance.checkAndFinishAchievement(ProgressConstant.THE_QUICKSOLVER, timeTaken);
		
		if(currentLevel.getReplayCount()==1)
		{
			ProgressMonitor.instance.checkAndFinishAchievement(ProgressConstant.ARTIFICAL_INTELLIGENCE, timeTaken);
		}
		
		if(currentLevel.getReplayCount()==1)
		{
			ProgressMonitor.instance.checkAndFinishAchievement(ProgressConstant.NUMBER_GENIUS, stars);
		}
	}

	private static string randomizedWinMessage(int numberOfStars)
	{
		// Random.Range with int arguments excludes the upper bound, so any message in the row for
		// that star count can be returned.
		return winMessages[numberOfStars][Random.Range(0,winMessages[numberOfStars].Length)];
	}
	
}
