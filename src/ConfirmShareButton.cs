/*
 * When signed in to Facebook, posts the promotion and logs a level-end analytics event tagged with
 * the Facebook platform; the pop-up closes either way.
 */
using UnityEngine;

public class ConfirmShareButton : MonoBehaviour {

	public void onClick () {
	    if (FBManager.instance.signedIn){
			FBManager.instance.postPromotion();
			GoogleAnalytics.Client.SendEventHit(GAConstants.categoryLevel, GAConstants.eventLevelEndAction,
				GAConstants.labelLevelPrefix + GenericLevel.getCurrentLevelID(), 
				(int)PlatformEnum.FACEBOOK, true);
		}
		PopUpRenderer.instance.destroyPopUp(transform.parent.name, true, false);
	}
}
