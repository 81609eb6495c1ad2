/*
 * Starts a bonus session directly. On every tenth session, for unforced players without the
 * premium license, it first shows the daily-premium ad pop-up and starts 1.5 s after the ad is
 * watched.
 */
using UnityEngine;

public class BonusPlayButton : MonoBehaviour {

	public void onClick () {
		// A session count of 0, 10 or 20 shows the pop-up, while a count of 7 starts the level at
		// once.
		if (!BonusLevelManager.instance.forced.Value && BonusLevelManager.instance.getBonusSessionCount() % 10 == 0 && !DataStore.instance.getNonConsItem(DataKey.PREMIUM_LICENSE_NONCONS_PRODUCT_ID)){
			// Removed first, so a pop-up closed unwatched and a second click still subscribe once.
			WatchAdButton.adWatched -= handleAdWatched;
			WatchAdButton.adWatched += handleAdWatched;
			PopUpRenderer.instance.renderPopUp(Constants.dailyPremium, true, true, false);
			WatchAdButton.fromWinScreen = true;
		} else {
			BonusLevelManager.instance.startBonusLevel();
			PopUpRenderer.instance.destroyPopUp(transform.parent.name, true, true);
		}
	}

	private void handleAdWatched() {
		WatchAdButton.adWatched -= handleAdWatched;
		PopUpRenderer.instance.destroyPopUp(transform.parent.name, true, true);
		BonusLevelManager.instance.delayAndStart(1.5f);
	}
}
