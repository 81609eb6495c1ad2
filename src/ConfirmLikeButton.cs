/*
 * Triggers the like promotion if signed in, then closes the pop-up in either case.
 */
using UnityEngine;

public class ConfirmLikeButton : MonoBehaviour {

	public void onClick () {
		if (FBManager.instance.signedIn) {
			FBManager.instance.triggerLikePromotion();
		}
		PopUpRenderer.instance.destroyPopUp(transform.parent.name, true, false);
	}
}
