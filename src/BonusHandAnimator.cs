/*
 * Loops a hand position animation for as long as the object is enabled. Each pass moves it toward
 * (1.7, -0.72, 0) through TransitionHelper, waits, then repeats. Enabling puts the hand back at
 * the position saved in Awake and restarts the loop. Disabling stops the loop and the POSITION
 * animation keyed by this object's instance id.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BonusHandAnimator : MonoBehaviour {

    private List<TransitionData> transitionData;
    private bool shouldAnimate;
    private Vector3 originalPosition;

    void Awake() {
        originalPosition = transform.localPosition;
        initializeTransitionData();
    }

    void initializeTransitionData() {
        transitionData = new List<TransitionData>(1) {
            new TransitionData(new Vector3(1.7f, -0.72f, 0), transform, gameObject.GetInstanceID(), TransitionTurnBackType.WITHOUTANIMATION, gameObject.GetInstanceID().ToString(), TransitionType.POSITION, 2f, 10f, TransitionCurve.Smooth)
        };
    }

    void OnEnable() {
        shouldAnimate = true;
        transform.localPosition = originalPosition;
        StartCoroutine(animateHand());
    }

    void OnDisable() {
        shouldAnimate = false;
        StopAllCoroutines();
        TransitionHelper.instance.stopAnimation(gameObject.GetInstanceID(), TransitionType.POSITION);
    }

    IEnumerator animateHand() {
        while (shouldAnimate) {
            yield return StartCoroutine(TransitionHelper.instance.doAnimations(transitionData));
            // Waits about sixty frames at the current frame time, measured once per pass; at 60
            // fps that is roughly one second.
            yield return new WaitForSeconds(Time.deltaTime * 60);
        }
    }
}
