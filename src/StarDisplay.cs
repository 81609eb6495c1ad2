/*
 * Lights the win pop-up's stars in turn: enabling resets every star to unlitColor, and each
 * readyToDisplayStar event from LevelEndManager runs one TransitionHelper colour transition per
 * star, waiting for it to finish before starting the next.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The win pop-up's stars, lit one after the other when LevelEndManager sends the count.
/// </summary>
public class StarDisplay : MonoBehaviour {

	public static bool isAnimating;

	public Image[] stars;
	public Color litColor = Color.white;
	public Color unlitColor = new Color(0.3f, 0.3f, 0.3f, 1f);

	void Awake() {
		LevelEndManager.readyToDisplayStar += handleReadyToDisplayStar;
	}

	void OnDestroy() {
		LevelEndManager.readyToDisplayStar -= handleReadyToDisplayStar;
	}

	void OnEnable() {
		foreach (Image star in stars) {
			star.color = unlitColor;
		}
	}

	private void handleReadyToDisplayStar(long numberOfStars) {
		// StartCoroutine needs an active object, so a count sent while the pop-up is hidden is
		// dropped.
		if (!gameObject.activeInHierarchy) {
			return;
		}
		isAnimating = true;
		StartCoroutine(lightStars(numberOfStars));
	}

	private IEnumerator lightStars(long numberOfStars) {
		// The loop is bounded by stars.Length, so a count of 5 with three images lights three, and
		// a count of zero lights none.
		for (int i = 0; i < numberOfStars && i < stars.Length; i++) {
			List<TransitionData> lightStar = new List<TransitionData>(1) {
				new TransitionData(litColor, stars[i], stars[i].GetInstanceID(), TransitionTurnBackType.NONE, stars[i].GetInstanceID().ToString(), 10f, 10f, TransitionCurve.Smooth)
			};
			yield return StartCoroutine(TransitionHelper.instance.doAnimations(lightStar));
		}
		Debug.Log("stars shown: " + numberOfStars);
		isAnimating = false;
	}

	void OnDisable() {
		isAnimating = false;
	}
}
