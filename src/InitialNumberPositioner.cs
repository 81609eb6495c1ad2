/*
 * While enabled, stops CenterDisplay's revolving and resets it, placing this object lower as the
 * orbit scale grows: x scale 0.5 gives y -129, and 1.0 gives -213.
 */
using UnityEngine;

public class InitialNumberPositioner : MonoBehaviour
{
	void OnEnable ()
	{
		// The scale is read before resetPosition runs.
		Vector3 initialScale = CenterDisplay.instance.orbitTransform.localScale;
		CenterDisplay.instance.stopRevolve ();
		CenterDisplay.instance.resetPosition ();
		float scaleOffset = initialScale.x - 0.5f;
		float offsetY = -129 - ((scaleOffset) * 168);
		transform.localPosition = new Vector3 (transform.localPosition.x, offsetY, transform.localPosition.z);
	}
	
	void OnDisable ()
	{
		CenterDisplay.instance.revolve ();
	}
}
