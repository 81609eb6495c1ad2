/*
 * Shows the win pop-up's points. OnEnable clears both texts; LevelEndManager's
 * readyToDisplayPoints then sets the previous best and starts a TransitionHelper transition that
 * moves pointsText to the points. The static isAnimating flag is true from that start until the
 * transition ends or the component is disabled.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The win pop-up's points, counted up when LevelEndManager sends them, with the best before this
/// play beside them.
/// </summary>
public class PointsDisplay : MonoBehaviour {

	public static bool isAnimating;

	public Text pointsText;
	public Text previousPointsText;

	void Awake() {
		LevelEndManager.readyToDisplayPoints += handleReadyToDisplayPoints;
	}

	void OnDestroy() {
		LevelEndManager.readyToDisplayPoints -= handleReadyToDisplayPoints;
	}

	void OnEnable() {
		pointsText.text = "0";
		previousPointsText.text = string.Empty;
	}

	private void handleReadyToDisplayPoints(long points, long previousPoints) {
		// Starting a coroutine needs an active object, so an event reaching a hidden pop-up is
		// ignored.
		if (!gameObject.activeInHierarchy) {
			return;
		}
		isAnimating = true;
		previousPointsText.text = previousPoints.ToString();
		StartCoroutine(countPoints(points));
	}

	private IEnumerator countPoints(long points) {
		List<TransitionData> counter = new List<TransitionData>(1) {
			new TransitionData(points, pointsText, pointsText.GetInstanceID(), TransitionTurnBackType.NONE, pointsText.GetInstanceID().ToString(), 5f, 10f, TransitionCurve.Smooth)
		};
		yield return StartCoroutine(TransitionHelper.instance.doAnimations(counter));
		Debug.Log("points shown: " + pointsText.text);
		isAnimating = false;
	}

	void OnDisable() {
		// A disable can come mid-count, before countPoints clears the flag, so it is cleared here
		// as well.
		isAnimating = false;
	}
}
