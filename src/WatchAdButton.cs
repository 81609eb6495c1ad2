/*
 * Shows an ad of the configured type on click and acts on the result. Each attempt subscribes once
 * to AdManager's completion and failure events and disables the Android back button until a result
 * arrives. Both handlers unsubscribe and re-enable the button. The follow-up for AdMobVideo is
 * deferred to Update through the success flag, while other networks are handled in the callback.
 * The follow-up closes the daily premium popup. It then raises adWatched if fromWinScreen is set
 * and there are subscribers, and otherwise loads the GAME screen with the level-info popup.
 */
using UnityEngine;

public class WatchAdButton : MonoBehaviour {

	public AdManager.AdType adType;

	public delegate void AdWatched();
	public static event AdWatched adWatched;

	/// <summary>
	/// Static; cleared after adWatched is raised, so the win-screen path runs once per setting.
	/// </summary>
	public static bool fromWinScreen = false;
    private bool subscribed = false;
	private bool success = false;
	
	public void onClick(){
        // The subscribed flag prevents double subscription on repeated clicks, but showAd is still
        // called on every click.
        if (!subscribed)
        {
            subscribed = true;
            AdManager.onAdCompleted += handleOnAdCompleted;
            AdManager.onAdFailed += handleOnAdFailed;
            AndroidBackButtonListener.active = false;
        }
        AdManager.instance.showAd(adType);
	}

    private void handleOnAdFailed(AdManager.AdNetwork network)
    {
        AndroidBackButtonListener.active = true;
        subscribed = false;
        AdManager.onAdCompleted -= handleOnAdCompleted;
        AdManager.onAdFailed -= handleOnAdFailed;
    }

    private void handleOnAdCompleted(AdManager.AdNetwork network)
	{
        AndroidBackButtonListener.active = true;
		if (network.Equals (AdManager.AdNetwork.AdMobVideo)) {
            // For this network the follow-up runs on the next Update rather than in this callback.
            success = true;
		} else {
			PopUpRenderer.instance.destroyPopUp(Constants.dailyPremium + Constants.popUpPostFix, false, false);
			if (adWatched != null && fromWinScreen) {
                adWatched(); //got to swap the next level in LevelEndManager
                fromWinScreen = false;
			} else {
				GameStateBroadcaster.invokeScreenLoaded(MainCameraScreen.GAME);
				PopUpRenderer.instance.renderPopUp(Constants.levelInfo, false, true, false);
			}
		}
        subscribed = false;
        AdManager.onAdCompleted -= handleOnAdCompleted;
        AdManager.onAdFailed -= handleOnAdFailed;
	}

	void Update(){
		// Polled each frame, so the deferred follow-up runs at most one frame after completion.
		if (success) {
			PopUpRenderer.instance.destroyPopUp(Constants.dailyPremium + Constants.popUpPostFix, false, false);
			if (adWatched != null && fromWinScreen) {
				adWatched(); //got to swap the next level in LevelEndManager
				fromWinScreen = false;
			} else {
				GameStateBroadcaster.invokeScreenLoaded(MainCameraScreen.GAME);
				PopUpRenderer.instance.renderPopUp(Constants.levelInfo, false, true, false);
			}
            // Cleared so the follow-up runs only once per completed ad.
            success = false;
		}
	}
}
