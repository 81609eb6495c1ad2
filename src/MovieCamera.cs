/*
 * Plays a fixed, timed demonstration of the game by driving one coroutine from start to finish.
 * The coroutine moves this camera and fades UI elements through TransitionHelper, and turns scene
 * objects on and off between waits. Partway through, it loads a hard-coded level and enables
 * swipes on the four function buttons, while an arrow and a hand object act out three moves. A
 * step that yields on its StartCoroutine holds the script until that animation ends, and a step
 * that is only started runs alongside the ones after it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class MovieCamera : MonoBehaviour {

	/// <summary>
	/// These Image targets receive color transitions: logoImage first, then targetNumber, and
	/// gPlayNumber in the closing step.
	/// </summary>
	public Image logoImage, gPlayNumber, targetNumber;
	public Text targetText, finalText, initialText, operationsText; 
	public GameObject initialNumber, finalNumber;
	public GameObject operation1, operation2, operation3, operation4;
	/// <summary>
	/// The operation objects are the ones that slide into place, and the actualOperation objects
	/// replace them after the camera reaches the board.
	/// </summary>
	public GameObject actualOperation1, actualOperation2, actualOperation3, actualOperation4;
	public CenterDisplay centerDisplay;
	public GameObject letsStartMessage, solvedMessage, finalSolvedMessage;
	public Text letsStartText, solvedText, finalSolvedText;
	/// <summary>
	/// The arrow's z rotation is switched between 270 and 90 degrees, and the hand blinks on for
	/// one second after each switch.
	/// </summary>
	public GameObject arrow, hand;

	/// <summary>
	/// The sequence starts once per Start, and Unity stops it if this object is disabled or
	/// destroyed before it ends.
	/// </summary>
	void Start () {
		StartCoroutine (this.startMovie ());
	}

	/// <summary>
	/// Each wait below is in scaled game seconds, because WaitForSeconds follows Time.timeScale.
	/// </summary>
	private IEnumerator startMovie() {
		// Sets the zh-TW (Traditional Chinese, Taiwan) locale before any text is animated, then
		// waits one frame before the first transition.
		SmartLocalization.LanguageManager.Instance.ChangeLanguage("zh-TW");
		yield return null;

		List<TransitionData> logoFade = new List<TransitionData>() {new TransitionData(Color.white, logoImage, 25, TransitionTurnBackType.WITHANIMATION, "25", 1.5f, 1.5f, TransitionCurve.Smooth)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (logoFade));

		List<TransitionData> targetFade = new List<TransitionData>() {
			new TransitionData(new Color (0.65625f, 0.8984375f, 1, 1), targetNumber, 16, TransitionTurnBackType.NONE, "16", 2, 10, TransitionCurve.Smooth),
			new TransitionData(new Color (0.37109375f, 0.37109375f, 0.37109375f, 1), targetText, 160, TransitionTurnBackType.NONE, "16a", 2, 10, TransitionCurve.Smooth)
		};
		// Both entries go to a single doAnimations call, so the number and its text are animated
		// as one batch, and the script continues only when that call's coroutine completes.
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (targetFade));

		yield return new WaitForSeconds (2);

		// The camera pans in two stages: an exponential move to z 1564, then a smooth move to z
		// 1562 at the same x and y.
		List<TransitionData> zoomIn = new List<TransitionData>() {new TransitionData(new Vector3 (-12.5f, 39.2f, 1564), transform, 1, TransitionTurnBackType.NONE, "1", TransitionType.POSITION, 0.002f, 10, TransitionCurve.Exponential)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (zoomIn));

		List<TransitionData> zoomSettle = new List<TransitionData>() {new TransitionData(new Vector3 (-12.5f, 39.2f, 1562), transform, 2, TransitionTurnBackType.NONE, "2", TransitionType.POSITION, 5f, 10, TransitionCurve.Smooth)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (zoomSettle));


		yield return new WaitForSeconds (0.8f);
		// After the camera settles, a 0.8 s wait before the reveal and a 1.8 s hold after it give
		// the viewer time to read each number.
		initialNumber.SetActive(true);


		yield return new WaitForSeconds (1.8f);

		List<TransitionData> panToFinalNumber = new List<TransitionData>() {new TransitionData(new Vector3 (0, 39.2f, 1562), transform, 3, TransitionTurnBackType.NONE, "3", TransitionType.POSITION, 0.005f, 10, TransitionCurve.Exponential)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (panToFinalNumber));

		yield return new WaitForSeconds (0.8f);
		finalNumber.SetActive(true);

		yield return new WaitForSeconds (1.8f);


		List<TransitionData> panToOperations = new List<TransitionData>() {new TransitionData(new Vector3 (0, 26.29f, 1562), transform, 4, TransitionTurnBackType.NONE, "4", TransitionType.POSITION, 0.005f, 10, TransitionCurve.Exponential)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (panToOperations));

		yield return new WaitForSeconds (0.8f);
		// The four operations appear 0.2 s apart, so the last one is visible 0.6 s after the
		// first.
		operation1.SetActive (true);
		yield return new WaitForSeconds (0.2f);
		operation2.SetActive (true);
		yield return new WaitForSeconds (0.2f);
		operation3.SetActive (true);
		yield return new WaitForSeconds (0.2f);
		operation4.SetActive (true);
		yield return new WaitForSeconds (0.8f);
		// These four moves are started without a yield, so they overlap, each beginning 0.24 s
		// after the previous one.
		List<TransitionData> operation1Move = new List<TransitionData>() {new TransitionData(new Vector3 (14.48f, -86.63f, 13.99f), operation1.transform, 8, TransitionTurnBackType.NONE, "8", TransitionType.POSITION, 0.0008f, 10, TransitionCurve.Exponential)};
		StartCoroutine (TransitionHelper.instance.doAnimations (operation1Move));
		yield return new WaitForSeconds (0.24f);
		List<TransitionData> operation2Move = new List<TransitionData>() {new TransitionData(new Vector3 (17.67f, -86.63f, 13.99f), operation2.transform, 9, TransitionTurnBackType.NONE, "9", TransitionType.POSITION, 0.0008f, 10, TransitionCurve.Exponential)};
		StartCoroutine (TransitionHelper.instance.doAnimations (operation2Move));
		yield return new WaitForSeconds (0.24f);
		List<TransitionData> operation3Move = new List<TransitionData>() {new TransitionData(new Vector3 (16.127f, -85.06f, 13.99f), operation3.transform, 10, TransitionTurnBackType.NONE, "10", TransitionType.POSITION, 0.0008f, 10, TransitionCurve.Exponential)};
		StartCoroutine (TransitionHelper.instance.doAnimations (operation3Move));
		yield return new WaitForSeconds (0.24f);
		List<TransitionData> operation4Move = new List<TransitionData>() {new TransitionData(new Vector3 (16.127f, -88.15f, 13.99f), operation4.transform, 11, TransitionTurnBackType.NONE, "11", TransitionType.POSITION, 0.0008f, 10, TransitionCurve.Exponential)};
		StartCoroutine (TransitionHelper.instance.doAnimations (operation4Move));
		// Only 0.04 s passes after the fourth move starts, so the pan to the board begins while
		// the operations are probably still moving.
		yield return new WaitForSeconds (0.04f);

		List<TransitionData> panToBoard = new List<TransitionData>() {new TransitionData(new Vector3 (0, -59, 1564), transform, 12, TransitionTurnBackType.NONE, "12", TransitionType.POSITION, 0.001f, 10, TransitionCurve.Exponential)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (panToBoard));

		yield return new WaitForSeconds (1.5f);

		// The moved placeholders are swapped for the actual operation objects at the same moment,
		// all before the level is loaded.
		operation1.SetActive (false);
		operation2.SetActive (false);
		operation3.SetActive (false);
		operation4.SetActive (false);
		actualOperation1.SetActive (true);
		actualOperation2.SetActive (true);
		actualOperation3.SetActive (true);
		actualOperation4.SetActive (true);

		// The level is built inline from literal values instead of being read from stored level
		// data, so changing the demo puzzle means editing these arguments.
		GenericLevel level = new GenericLevel (2, 7, new LevelTaskData(OperationType.ADDITION, 3, true), new LevelTaskData(OperationType.SUBTRACT, 1, true), new LevelTaskData(OperationType.MULTIPLY, 3, true), new LevelTaskData(OperationType.ADDITION, 1, true), 0, 5, new int[] { 2, 3, 4 }, 50, LevelType.FREE, false);
		// The current level ID is set before the load event is raised.
		GenericLevel.setCurrentLevelID (level.getLevelID ());
		GameSessionManager.invokeLevelLoaded (level);

		centerDisplay.revolve ();

		// The starting angles are captured once, so each rotation below keeps the original x and y
		// and changes only z.
		Vector3 arrowAngles = arrow.transform.rotation.eulerAngles;

		// Indexes functionButtons by each of the four directions and enables swipes on every one
		// of them.
		FunctionButton.functionButtons [TouchDirection.Up].enableSwipes ();
		FunctionButton.functionButtons [TouchDirection.Down].enableSwipes ();
		FunctionButton.functionButtons [TouchDirection.Left].enableSwipes ();
		FunctionButton.functionButtons [TouchDirection.Right].enableSwipes ();

		// Each of the three moves follows the same pattern: set z, wait 0.7 s, show the hand for 1
		// s, then pause. Example: 270, then 90, then 270, with a 1 s pause after the last instead
		// of 0.5 s.
		arrow.transform.rotation = Quaternion.Euler (new Vector3 (arrowAngles.x, arrowAngles.y, 270));
		yield return new WaitForSeconds (0.7f);
		hand.SetActive (true);
		yield return new WaitForSeconds (1);
		hand.SetActive (false);
		yield return new WaitForSeconds (0.5f);

		arrow.transform.rotation = Quaternion.Euler (new Vector3 (arrowAngles.x, arrowAngles.y, 90));
		yield return new WaitForSeconds (0.7f);
		hand.SetActive (true);
		yield return new WaitForSeconds (1);
		hand.SetActive (false);
		yield return new WaitForSeconds (0.5f);

		arrow.transform.rotation = Quaternion.Euler (new Vector3 (arrowAngles.x, arrowAngles.y, 270));
		yield return new WaitForSeconds (0.7f);
		hand.SetActive (true);
		yield return new WaitForSeconds (1);
		hand.SetActive (false);
		yield return new WaitForSeconds (1);


		solvedMessage.SetActive (true);
		yield return new WaitForSeconds (1.5f);

		// Five pans step the camera along x from 20 to 100 in steps of 20, keeping y at -59 and z
		// at 1562, with a 0.8 s hold after each.
		List<TransitionData> panToX20 = new List<TransitionData>() {new TransitionData(new Vector3 (20, -59, 1562), transform, 18, TransitionTurnBackType.NONE, "18", TransitionType.POSITION, 0.002f, 10, TransitionCurve.Exponential)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (panToX20));
		yield return new WaitForSeconds (0.8f);

		List<TransitionData> panToX40 = new List<TransitionData>() {new TransitionData(new Vector3 (40, -59, 1562), transform, 19, TransitionTurnBackType.NONE, "19", TransitionType.POSITION, 0.002f, 10, TransitionCurve.Exponential)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (panToX40));
		yield return new WaitForSeconds (0.8f);

		List<TransitionData> panToX60 = new List<TransitionData>() {new TransitionData(new Vector3 (60, -59, 1562), transform, 20, TransitionTurnBackType.NONE, "20", TransitionType.POSITION, 0.002f, 10, TransitionCurve.Exponential)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (panToX60));
		yield return new WaitForSeconds (0.8f);

		List<TransitionData> panToX80 = new List<TransitionData>() {new TransitionData(new Vector3 (80, -59, 1562), transform, 23, TransitionTurnBackType.NONE, "23", TransitionType.POSITION, 0.002f, 10, TransitionCurve.Exponential)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (panToX80));
		yield return new WaitForSeconds (0.8f);

		List<TransitionData> panToX100 = new List<TransitionData>() {new TransitionData(new Vector3 (100, -59, 1562), transform, 24, TransitionTurnBackType.NONE, "24", TransitionType.POSITION, 0.002f, 10, TransitionCurve.Exponential)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (panToX100));
		yield return new WaitForSeconds (0.8f);




		// The camera jumps back to the opening x and y and pulls far out, from z 1562 to z -277.
		List<TransitionData> pullBack = new List<TransitionData>() {new TransitionData(new Vector3 (-12.5f, 39.2f, -277), transform, 17, TransitionTurnBackType.NONE, "17", TransitionType.POSITION, 0.002f, 10, TransitionCurve.Exponential)};
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (pullBack));

		yield return new WaitForSeconds (0.4f);


		List<TransitionData> finalPan = new List<TransitionData>() {new TransitionData(new Vector3 (-9.5f, 39.2f, -277), transform, 21, TransitionTurnBackType.NONE, "21", TransitionType.POSITION, 0.002f, 10, TransitionCurve.Exponential)};
		// This final pan is started without a yield, so it runs at the same time as the fade
		// below.
		StartCoroutine (TransitionHelper.instance.doAnimations (finalPan));

		List<TransitionData> gPlayNumberFade = new List<TransitionData>() {new TransitionData (Color.white, gPlayNumber, 22, TransitionTurnBackType.NONE, "22", 0.005f, 10, TransitionCurve.Exponential)};
		// The coroutine ends when the gPlayNumber fade ends, and the final pan may still be
		// running at that point.
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (gPlayNumberFade));

	}
}
