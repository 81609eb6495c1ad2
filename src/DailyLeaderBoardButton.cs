/*
 * Makes the leaderboard button interactable only while signed in to the cloud store, and refreshes
 * it after each sign-in attempt. On click it sends an analytics event with the number of unlocked
 * free levels plus the star and point totals. It then opens the daily leaderboard.
 */
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class DailyLeaderBoardButton : MonoBehaviour {

	public Button leaderboardButton;

	private bool subscribed = false;

	private void OnEnable() {
		setState(CloudDataStore.signedIn);
		// The flag keeps repeated enables from adding setState twice; the handler stays attached
		// while the object is disabled and is removed only on destroy.
		if (!subscribed) {
			CloudDataStore.OnSignInTried += setState;
			subscribed = true;
		}
	}

	private void OnDestroy() {
		CloudDataStore.OnSignInTried -= setState;
	}

	private void setState(bool state) {
		leaderboardButton.interactable = state;
	}

	public void onClick() {
		if (CloudDataStore.signedIn) {
			GoogleAnalytics.Client.SendEventHit(GAConstants.categoryCheckProgress, GAConstants.eventDailyLeaderBoardPressed,
				GAConstants.labelLevelsUnlocked, GenericLevel.getLevelNumber(GenericLevel.getLastUnlockedLevelID(LevelType.FREE)), false);
			GoogleAnalytics.Client.AppendData(GAConstants.metricTotalStars, DataStore.instance.getItem(DataKey.STARS_CURRENCY_ID).ToString());
			GoogleAnalytics.Client.AppendData(GAConstants.metricTotalPoints, DataStore.instance.getItem(DataKey.POINTS_CURRENCY_ID).ToString());
			GoogleAnalytics.Client.Send();
			PlayGamesPlatform.Instance.ShowLeaderboardUI(ProgressConstant.LEADERBOARD_DAILY, LeaderboardTimeSpan.Daily, null);
		}
	}
}
