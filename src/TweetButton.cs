/*
 * Drives a tweet button. When signed in, a click opens the tweet confirmation popup. Otherwise, if
 * TwitterManager is initialized, it signs in and opens the popup after a successful sign-in.
 * tweetPromotion acts as a one-shot handler that removes itself after the first sign-in result.
 * The button stays non-interactable until a sign-in attempt reports success.
 */
using UnityEngine;
using UnityEngine.UI;

public class TweetButton : MonoBehaviour {

	public SocialLevelButton socialLevelButton;
	public Button tweetButton;
	public Image tick;

	private Color untickColor = new Color(0.5f, 0.5f, 0.5f);

	private void Awake(){
		TwitterManager.OnSignInTried += setDisabled;
		TwitterManager.OnPostTried += onPostTried;
		tweetButton.interactable = false;
	}

	private void OnDestroy(){
		TwitterManager.OnSignInTried -= setDisabled;
		TwitterManager.OnPostTried -= onPostTried;
		// Also removes tweetPromotion, in case the object is destroyed while a sign-in is pending.
		TwitterManager.OnSignInTried -= tweetPromotion;
	}

	private void setDisabled(bool failure){
		tweetButton.interactable = !failure;
	}

	private void onPostTried(bool success){
		// The result is saved before socialLevelButton.checkLevelState runs.
		DataManager.instance.saveData (DataKey.TWITTER_TWEETED, success, true);
		OneSignal.SendTag("socialUser", "true");
		socialLevelButton.checkLevelState ();
		tick.color = success ? Color.white : untickColor;
		if (success) {
			GoogleAnalytics.Client.SendScreenHit(GAConstants.destinationTweet);
		}
	}

	public void onClick(){
		if (TwitterManager.instance.signedIn) {
			PopUpRenderer.instance.renderPopUp(Constants.confirmTweet, true, true, false);
		}else{
			initOrSignin();
		}
	}

	private void initOrSignin(){
		// When TwitterManager is not yet initialized, the click does nothing.
		if (TwitterManager.instance.isInited) {
			signIn();
		}
	}

	
	private void signIn(){
		if (!TwitterManager.instance.signedIn) {
			// Subscribed just before signing in, so only this attempt's result can open the popup.
			TwitterManager.OnSignInTried += tweetPromotion;
			TwitterManager.instance.signIn();
		}
		TwitterManager.OnInitialized -= signIn;
	}
	
	private void tweetPromotion(bool signInFailed){
		if(!signInFailed){
			PopUpRenderer.instance.renderPopUp(Constants.confirmTweet, true, true, false);
		}
		TwitterManager.OnSignInTried -= tweetPromotion;
	}
}
