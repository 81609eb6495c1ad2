/*
 * Pulses a central image toward centralImageColor and back in a loop that starts in Awake and runs
 * until MainCamera raises cloudInitialized.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class LoadingBar : MonoBehaviour
{
	public Image centralImage;
	public Color centralImageColor;

	private List<TransitionData> centralAnimation;

	private bool toRun = true;

	void Awake() {
		MainCamera.cloudInitialized += stopLoading;
		initializeAnimationData ();
		StartCoroutine (glow ());
	}

	void OnDestroy() {
		MainCamera.cloudInitialized -= stopLoading;
	}

	private void initializeAnimationData() {
		centralAnimation = new List<TransitionData> (1){
			new TransitionData(centralImageColor, centralImage, centralImage.GetInstanceID(), TransitionTurnBackType.WITHANIMATION, centralImage.GetInstanceID().ToString(), 3, 3, TransitionCurve.Smooth)
		};
	}

	private IEnumerator glow() {
		while(toRun) {
			yield return StartCoroutine (TransitionHelper.instance.doAnimations (centralAnimation));
		}
	}

	private void stopLoading() {
		toRun = false;

		// Disabling the component does not stop its coroutines; clearing toRun is what ends the
		// loop, after the pulse in progress.
		enabled = false;
	}
}
