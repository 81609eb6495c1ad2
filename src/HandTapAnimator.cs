/*
 * Repeats a tap gesture. Awake records the placed position as the tap point, moves the hand out by
 * offset, and builds one position transition toward the tap point using speed and returnSpeed.
 * Each enable starts a loop that replays the transition through TransitionHelper while toAnimate
 * holds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HandTapAnimator : MonoBehaviour
{
	private List<TransitionData> tapAnimation;

	private Vector3 tapPosition;
	private Vector3 tapOutPosition;

	public Vector3 offset = new Vector3(10, 30, 0);
	public float speed = 4;
	public float returnSpeed = 8;

	private bool toAnimate = true;

	void Awake ()
	{
		tapPosition = transform.localPosition;
		tapOutPosition = tapPosition + offset;

		transform.localPosition = tapOutPosition;

		tapAnimation = new List<TransitionData> (1);
		tapAnimation.Add (new TransitionData (tapPosition, transform, GetInstanceID (), TransitionTurnBackType.WITHANIMATION, GetInstanceID ().ToString (), TransitionType.POSITION, speed, returnSpeed, TransitionCurve.Smooth));
	}

	void OnEnable ()
	{
		StartCoroutine (doAnimation ());
	}


	private IEnumerator doAnimation() {
		while(toAnimate) {
			yield return StartCoroutine(TransitionHelper.instance.doAnimations(tapAnimation));
		}
	}
}
