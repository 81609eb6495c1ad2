/*
 * Keeps a leaderboard button clickable only while CloudDataStore reports the player as signed in.
 * On click, it reports progress to Google Analytics and opens the Play Games leaderboard for the
 * current bonus level. The button state is set from CloudDataStore.signedIn on each enable, and
 * again whenever CloudDataStore raises OnSignInTried.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.UI;

public class BonusLeaderboardButton : MonoBehaviour
{
    public Button  leaderboardButton;
    private bool subscribed = false;
	void OnEnable()
	{
       setState(CloudDataStore.signedIn);
       // The flag keeps repeated enables from adding the handler more than once; OnDestroy
       // removes it.
       if(!subscribed)
       {
          CloudDataStore.OnSignInTried += setState;
          subscribed = true;
       }
		
	}

	void OnDestroy()
	{
       CloudDataStore.OnSignInTried -= setState;
	}

    void setState(bool state)
    {
       leaderboardButton.interactable = state;
    }
	

	public void onClick()
	{
      // Nothing happens on click when not signed in, so neither the analytics hit nor the
      // leaderboard is sent.
      if(CloudDataStore.signedIn)
      {
      // The event label carries the number of the last unlocked free level; the two AppendData
      // calls attach star and point totals before the single Send.
      GoogleAnalytics.Client.SendEventHit(GAConstants.categoryCheckProgress, GAConstants.eventLeaderBoardPressed, GAConstants.labelLevelsUnlocked, GenericLevel.getLevelNumber(GenericLevel.getLastUnlockedLevelID(LevelType.FREE)), false);
		GoogleAnalytics.Client.AppendData(GAConstants.metricTotalStars, DataStore.instance.getItem(DataKey.STARS_CURRENCY_ID).ToString());
		GoogleAnalytics.Client.AppendData(GAConstants.metricTotalPoints, DataStore.instance.getItem(DataKey.POINTS_CURRENCY_ID).ToString());
		GoogleAnalytics.Client.Send();
         // If the current bonus level ID is neither 1 nor 2, or is null, type stays empty when
         // passed to ShowLeaderboardUI.
         string type = string.Empty;
          if(BonusLevelManager.instance.currentBonusLevelID == 1)
          {
            type = ProgressConstant.LEADERBOARD_BONUS_LEVEL_1;
          }
          else if (BonusLevelManager.instance.currentBonusLevelID == 2)
          {
            type = ProgressConstant.LEADERBOARD_BONUS_LEVEL_2;
          }
         PlayGamesPlatform.Instance.ShowLeaderboardUI(type);
      }
	}
}
