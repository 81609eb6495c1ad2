/*
 * Decides when to offer the rate-game popup and keeps the player's answer in PlayerPrefs. Awake
 * loads both flags; triggerCheckAndRender tests the conditions and calls renderRatePopUp, which
 * stamps the time, sends an analytics event and shows the popup through PopUpRenderer.
 * setGameRated and setGameRateDeclined store the answer, tag OneSignal and close the popup.
 */
using UnityEngine;

/**
 * Renders the rate popUp at most every 5 minutes once past level 50, or on quit,
 * unless the game has already been rated or the rating was declined.
 */ 


public class RatingHelper : MonoBehaviour {

	public static RatingHelper instance;
	bool isGameRated;
	bool isGameRateDeclined;

	float lastTimeShowed;
	void Awake () 
	{
		if (instance == null)
		{
			instance = this;
			string rated = PlayerPrefs.GetString(Constants.isGameRated, "false");
			string declined = PlayerPrefs.GetString(Constants.isGameRateDeclined, "false");
			// The stored strings are written by bool.ToString in the setters, which bool.Parse
			// reads back.
			isGameRated = bool.Parse(rated);
			isGameRateDeclined = bool.Parse(declined);
			// Lets the first in-level check pass at once: 0 minus -301 gives 301, which is over
			// 300.
			lastTimeShowed = -301f;
		}
	}
	
	public bool triggerCheckAndRender(bool onQuit)
	{
		GenericLevel level = GenericLevel.getCurrentLevel();
		int levelNumberChecked = GenericLevel.getLevelNumber(GenericLevel.getLastUnlockedLevelID(LevelType.FREE));
		// Two paths: inside a level numbered over 50 with more than 300 seconds since the last
		// showing, or on quit when the last unlocked free level is over 50, ignoring the timer.
		bool shouldShow = !isGameRated && !isGameRateDeclined && ((level != null && level.getLevelNumber() > 50 && Time.timeSinceLevelLoad - lastTimeShowed >300f) || (onQuit && levelNumberChecked > 50));
		if (shouldShow)
		{
			renderRatePopUp(onQuit);
		}
		return shouldShow;
	}

	void renderRatePopUp(bool onQuit)
	{
		lastTimeShowed = Time.timeSinceLevelLoad; 
		GoogleAnalytics.Client.SendEventHit(GAConstants.categoryRateGame, GAConstants.eventRateGameSelfPrompt, GAConstants.labelRatePrefix, GenericLevel.getLevelNumber(GenericLevel.getLastUnlockedLevelID(LevelType.FREE)), true);
		// Shown with background, without animation and without pausing the game.
		PopUpRenderer.instance.renderPopUp(Constants.rateGame, true, false, false);
	}

	public void setGameRated(bool flag)
	{
		this.isGameRated = flag;
		OneSignal.SendTag("gameRated", true.ToString());
		PlayerPrefs.SetString(Constants.isGameRated, flag.ToString());
		// The postfix is added because destroyPopUp only closes a top popup whose name matches
		// exactly.
		PopUpRenderer.instance.destroyPopUp(Constants.rateGame + Constants.popUpPostFix, true, true);
	}


	public void setGameRateDeclined(bool flag)
	{
		this.isGameRateDeclined = flag;
		OneSignal.SendTag("gameRated", false.ToString());
		PlayerPrefs.SetString(Constants.isGameRateDeclined, flag.ToString());
		PopUpRenderer.instance.destroyPopUp(Constants.rateGame + Constants.popUpPostFix, true, true);
	}
}
