/*
 * Slides a panel between an invisible and a visible position whenever GameStateBroadcaster reports
 * a screen load. Inspector flags pick the screens on which the panel shows. Start adjusts the
 * visible position for the screen aspect, builds a single position transition, subscribes and
 * hides the object. Each screen event activates the object, cancels any running slide and animates
 * toward the chosen end, deactivating the object again after a slide out.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Hub : MonoBehaviour
{
	public Vector3 visiblePosition;
	public Vector3 invisiblePosition;

	public bool socialScreen;
	public bool levelPackScreen;
	public bool levelStandardScreen;
	public bool levelStandard2Screen;
	public bool levelDailyScreen;
	public bool levelPack1Screen;
	public bool bonusLevelSelectScreen;

	private List<TransitionData> positionAnimation;

	public int speed = 4;
	public int returnSpeed = 8;

	void Start ()
	{
		// The camera width in units, for a height of 16. logoOffset grows by 70 per unit beyond 9.
		// Example: 1080x1920 gives ratio 0.5625, width 9 and logoOffset 0, so the visible position
		// moves 25 toward the invisible one. A width of 12 gives 210, which moves it 185 away.
		float currentAspectRatio = (float)Screen.width / Screen.height;
		float calculatedCameraWidth = currentAspectRatio * 16;
		
		float logoOffset = (calculatedCameraWidth - 9.0f) * 70 ;
		
		// The sign flips so that a positive offset always pushes the visible position further from
		// the invisible one along y.
		float visiblePositionOffset = (logoOffset - 25) * (this.visiblePosition.y < this.invisiblePosition.y ? -1 : 1);

		visiblePosition = new Vector3 (visiblePosition.x, visiblePosition.y + visiblePositionOffset, visiblePosition.z);
		positionAnimation = new List<TransitionData> (1){
			new TransitionData(visiblePosition, transform, transform.GetInstanceID(), TransitionTurnBackType.NONE, transform.GetInstanceID().ToString(), TransitionType.POSITION, speed, returnSpeed, TransitionCurve.Smooth)};

		subscribeToGameEvents ();
		gameObject.SetActive (false);
	}

	void subscribeToGameEvents ()
	{
		GameStateBroadcaster.screenLoaded += handleUI;
	}

	void OnDestroy ()
	{
		GameStateBroadcaster.screenLoaded -= handleUI;
	}

	void handleUI (MainCameraScreen screen)
	{
		bool state = (levelPack1Screen && screen.Equals (MainCameraScreen.LEVELPACK1))
					|| (levelStandardScreen  && screen.Equals (MainCameraScreen.LEVELPACKSTANDARD))
					|| (levelDailyScreen  && screen.Equals (MainCameraScreen.LEVELPACKDAILY))
					|| (socialScreen && screen.Equals (MainCameraScreen.SOCIAL))
					|| (levelPackScreen  && screen.Equals (MainCameraScreen.LEVELPACKSELECT)) 
					|| (bonusLevelSelectScreen && screen.Equals(MainCameraScreen.BONUSLEVELSELECT));

		setState (state);
	}

	void setState (bool state) {
		// Activated first because a coroutine cannot start on an inactive object.
		gameObject.SetActive (true);
		// Stopping first keeps an earlier slide-out from finishing later and deactivating a panel
		// that should now be visible.
		StopAllCoroutines ();
		StartCoroutine (stateAnimation (state));
	}

	private IEnumerator stateAnimation(bool state) {
		
		positionAnimation [0].setTarget<Vector3> (state ? visiblePosition : invisiblePosition);
		yield return StartCoroutine (TransitionHelper.instance.doAnimations (positionAnimation));
		
		if (!state) {
			gameObject.SetActive (false);		
		}
	}
}
