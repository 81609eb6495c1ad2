/*
 * Tweets the promo message when signed in to Twitter, then closes the pop-up.
 */
using UnityEngine;

public class ConfirmTweetButton : MonoBehaviour {

	public void onClick () {
		if (TwitterManager.instance.signedIn) {
			TwitterManager.instance.tweet(UIConstant.PROMO_MSG);
		}
		PopUpRenderer.instance.destroyPopUp(transform.parent.name, true, false);
	}
}
