/*
 * Plays a looping hand gesture that demonstrates a swipe along the direction of swipeObject's z
 * rotation. Two tables map the rounded rotation 0, 90, 180 or 270 to a start and an end local
 * position. OnEnable jumps the hand to the start position and runs a coroutine that animates it to
 * the end through TransitionHelper, pauses, and repeats while shouldAnimate holds. OnDisable
 * clears that flag, stops the coroutines and cancels the position transition.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HandAnimator : MonoBehaviour
{
	private Dictionary<int,Vector3> directionPositions;
	private Dictionary<int,Vector3> targetPositions;

	public GameObject swipeObject;
	private List<TransitionData> transitionData;
	private bool shouldAnimate;

	void Awake ()
	{
		initializeDirectionPositions ();
		initializeTargetPositions();
		initializeTransitionData ();
	}

	private void initializeTransitionData() {
		// A single position transition keyed by this object's instance id; its target is set on
		// each loop, so the Vector3.zero here is replaced before use.
		transitionData = new List<TransitionData> (1) {
			new TransitionData(Vector3.zero, transform, gameObject.GetInstanceID(), TransitionTurnBackType.WITHOUTANIMATION, gameObject.GetInstanceID().ToString(), TransitionType.POSITION, 2, 10, TransitionCurve.Smooth)
		};
	}
	
	/// <summary>
	/// Keys are z rotations in degrees. The swipe object's rotation must round to 0, 90, 180 or
	/// 270 for the lookups to succeed.
	/// </summary>
	private void initializeDirectionPositions ()
	{
		directionPositions = new Dictionary<int,Vector3> (4);
		
		directionPositions [0] = new Vector3 (-1.725f, -0.737f, 0);
		directionPositions [180] = new Vector3 (2.5f, -0.737f, 0);
		directionPositions [90] = new Vector3 (0.91f, -2.83f, 0);
		directionPositions [270] = new Vector3 (0.91f, 1.4f, 0);
	}

	private void initializeTargetPositions ()
	{
		targetPositions = new Dictionary<int,Vector3> (4);
		
		targetPositions [0] = new Vector3 (2.5f, -0.737f, 0);
		targetPositions [180] = new Vector3 (-1.5f, -0.737f, 0);
		targetPositions [90] = new Vector3 (0.91f, 1, 0);
		targetPositions [270] = new Vector3 (0.91f, -2.5f, 0);
	}

	void OnEnable ()
	{
		if (directionPositions != null) {
			shouldAnimate = true;

			float swipeObjectRotation = swipeObject.transform.rotation.eulerAngles.z;	

			// The angle is rounded to a whole key before the lookup (359.99 is 0).
			transform.localPosition = directionPositions [Mathf.RoundToInt(swipeObjectRotation) % 360];

			StartCoroutine (animateHand (swipeObjectRotation));
		}
	}
	
	void OnDisable ()
	{
		shouldAnimate = false;

		StopAllCoroutines ();
		// Also tells TransitionHelper to stop the position transition for this object's id.
		TransitionHelper.instance.stopAnimation (gameObject.GetInstanceID(), TransitionType.POSITION);
	}
	
	IEnumerator animateHand (float swipeObjectRotation)
	{
		while (shouldAnimate) {
			// The rotation is captured once at enable, so turning swipeObject mid-loop has no
			// effect until the next enable. Example: 90 starts the hand at (0.91, -2.83) and moves
			// it to (0.91, 1).
			transitionData [0].setTarget<Vector3> (targetPositions [Mathf.RoundToInt(swipeObjectRotation) % 360]);

			yield return StartCoroutine (TransitionHelper.instance.doAnimations (transitionData));

			// Waits sixty times the current frame time, about one second at 60 frames per second.
			yield return new WaitForSeconds (Time.deltaTime * 60);
		}
	}
}
