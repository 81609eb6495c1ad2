/*
 * Closes the parent pop-up, found by the parent's name, one second after each enable.
 */
using UnityEngine;
using System.Collections;

public class InternetPopUpDestroyer : MonoBehaviour
{
	void OnEnable ()
	{
		StartCoroutine (waitAndDestroy ());
	}

	private IEnumerator waitAndDestroy ()
	{
		yield return new WaitForSeconds (1);

		PopUpRenderer.instance.destroyPopUp (transform.parent.name, false, false);
	}
	

}
