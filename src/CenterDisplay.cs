/*
 * Shows the level's current number in the centre of the board and reacts to each math result. It
 * rescales the text size to the digit count, resizes the orbit ring by the distance to the final
 * number, and plays a green flash-and-grow pulse. When the current number equals the final number,
 * it starts the finish move and broadcasts game success. Only the first instance to reach Start
 * becomes the static instance, subscribes and records the original values. A level load resets the
 * state. Game start, failure, success, or leaving the GAME screen stops the revolve and finish
 * coroutines.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using SmartLocalization;

public class CenterDisplay : MonoBehaviour {
	
	/// <summary>
	/// Static, so getCurrentNumber can read it without an instance. It is set from the level on
	/// load and from each math result.
	/// </summary>
	private static long currentNumber;
	private static long finalNumber;

	public Image background;
	public Text centerText;

	public static readonly float finalAnimationSize = 1.3f;
	
	public static readonly Vector3 finalSizeVector = new Vector3 (finalAnimationSize, finalAnimationSize, 0);
	public static readonly float alphaDegradeRate = 0.1f;
	public static readonly float sizeIncrementRate = 0.02f;
	public static readonly float animationTimeDelay = 0.02f;

    private Color originalBackgroundColor;
    private Vector3 originalScale;
    private Vector3 originalPosition;

    private List<TransitionData> successAnimation;
    private List<TransitionData> finishAnimation;
    private List<TransitionData> orbitSizeAnimation;

    public Transform orbitTransform;
    public float speed;

    private Coroutine revolveAnimationRoutine;
    private Coroutine finishAnimationRoutine;
    private Coroutine orbitAnimationRoutine;

    private float originalTextSize;
    private int originalTextLength;

    private bool doAnimate = true;

    public static CenterDisplay instance;

	void Start () {
	    // Later instances neither subscribe nor record originals, so they stay inert.
	    if(instance == null){
            instance = this;
            GameSessionManager.OnLevelLoad += loadLevel;
            GameSessionManager.onMathPerformed += onMathPerformedInvoker;
            GameStateBroadcaster.gameStarted += handleGameStarted;
            GameStateBroadcaster.gameFailure += handleGameStarted;
            GameStateBroadcaster.gameSuccessful += handleGameStarted;
            GameStateBroadcaster.screenUnloaded += handleScreenUnloaded;
            MovesDisplay.OnControlEnable += handleOnControlEnable;

            originalBackgroundColor = background.color;
            originalScale = transform.localScale;
            originalTextSize = centerText.fontSize;
            // The scene's initial text length, which is the basis for the font scaling in
            // displayText.
            originalTextLength = centerText.text.Length;
            originalPosition = transform.localPosition;
            initializeAnimationData();
        }
	}

	void OnDestroy () {
        GameSessionManager.OnLevelLoad -= loadLevel;
        GameSessionManager.onMathPerformed -= onMathPerformedInvoker;
        GameStateBroadcaster.gameStarted -= handleGameStarted;
        GameStateBroadcaster.gameFailure -= handleGameStarted;
        GameStateBroadcaster.gameSuccessful -= handleGameStarted;
        GameStateBroadcaster.screenUnloaded -= handleScreenUnloaded;
        MovesDisplay.OnControlEnable -= handleOnControlEnable;
	}

    private void handleScreenUnloaded(MainCameraScreen screen){
        if(screen.Equals(MainCameraScreen.GAME)){
            handleGameStarted();
        }
    }

    void handleGameStarted(){
        // The handle is cleared after stopping so that a later call does not try to stop it again.
        if (revolveAnimationRoutine != null) {
                StopCoroutine (revolveAnimationRoutine);
                revolveAnimationRoutine = null;
        }
        if (finishAnimationRoutine != null) {
            StopCoroutine(finishAnimationRoutine);
            finishAnimationRoutine = null;
        }
    }

    private void initializeAnimationData(){
        successAnimation = new List<TransitionData>(2){
            new TransitionData(Color.green,background,background.GetInstanceID(),TransitionTurnBackType.WITHANIMATION,background.GetInstanceID().ToString(),20f,10f,TransitionCurve.Smooth),
            new TransitionData(finalSizeVector,transform,background.GetInstanceID(), TransitionTurnBackType.WITHANIMATION, background.GetInstanceID().ToString(),TransitionType.SCALE, 10f, 10f, TransitionCurve.Smooth)
        };
        finishAnimation = new List<TransitionData>(1){
           new TransitionData(Vector3.zero,transform,transform.GetInstanceID(), TransitionTurnBackType.NONE, transform.GetInstanceID().ToString(), TransitionType.POSITION, 3f, 10f, TransitionCurve.Smooth)
        };
        orbitSizeAnimation = new List<TransitionData>(1){
            new TransitionData(Vector3.zero, orbitTransform, orbitTransform.GetInstanceID(), TransitionTurnBackType.NONE,orbitTransform.GetInstanceID().ToString(), TransitionType.SCALE, 10f, 10f, TransitionCurve.Smooth)
        };
    }

    void handleOnControlEnable(bool forced)
    {
        // Revolving starts on control enable only when isTutorialLevelNotFirstTime is set.
        if (FTEManager.instance.isTutorialLevelNotFirstTime)
        {
            revolve();
        }
    }

	public void revolve (){
		// stopRevolve and handleGameStarted stop only the coroutine whose handle is stored here.
		revolveAnimationRoutine = StartCoroutine(doRevolution());
    }

    public void stopRevolve()
    {
        if (revolveAnimationRoutine != null)
        {
            StopCoroutine(revolveAnimationRoutine);
        }
	}

    private IEnumerator doRevolution(){
        // Offsetting by 1.5 s makes the angle start at -1.5 rad and grow one radian per second. At
        // start, x = cos(-1.5)*1.5 ≈ 0.106 and y = sin(-1.5)*1.5 ≈ -1.496, so the number begins
        // just below centre and circles it at radius 1.5.
        float cachedTime = Time.timeSinceLevelLoad + 1.5f;
        float x, y;
        // doAnimate is private and only set at its declaration, so this loop ends only when the
        // coroutine is stopped.
        while (doAnimate)
        {
            x = Mathf.Cos(Time.timeSinceLevelLoad - cachedTime) * 1.5f;
            y = Mathf.Sin(Time.timeSinceLevelLoad - cachedTime) * 1.5f;
            transform.localPosition = new Vector3(x, y, 0f);
            yield return null;
        }
    }

    private void loadLevel(GenericLevel currentLevel){
        // Stops the revolve, finish and orbit coroutines. It also asks TransitionHelper to stop
        // the finish position transition before the new level is applied.
        StopAllCoroutines();
        TransitionHelper.instance.stopAnimation(finishAnimation[0].actionObjectId, TransitionType.POSITION);
        if (currentLevel == null) {
				Debug.LogError ("currentLevel is null");
				return;
		}
        currentNumber = currentLevel.getInitialNumber();
		finalNumber = currentLevel.getFinalNumber();
        // Restores the position, because revolving and the finish move both change it.
        resetPosition();
        displayText(currentNumber);
        refreshOrbit();
	}

    public void resetPosition()
    {
        transform.localPosition = originalPosition;
    }

	void onMathPerformedInvoker(long newValue){
        onMathPerformed(newValue);
    }

	void onMathPerformed(long newValue){
		currentNumber = newValue;
		
		displayText(currentNumber);
        refreshOrbit();
		checkGameSuccessful ();
		// The re-emit comes after the display update and the success check, so a success broadcast
		// precedes it.
		GameSessionManager.invokeMathPerformedReEmit(newValue);
        doAnimation();
    }

    private void refreshOrbit(){
        // The gap is clamped to 0..20 and mapped to a ring scale of 0.5 + gap/42. For example,
        // final 30 and current 12 give a gap of 18 and a scale of about 0.929. A gap of 0 gives
        // 0.5, and any gap of 20 or more gives about 0.976.
        long diff = finalNumber - currentNumber;
        diff = diff < 0 ? -diff : diff;
        diff = diff > 20 ? 20 : diff;
        float levelOfDiff = 0.5f + ( diff / (70f - 28f));

        // Stops the previous resize so that only the newest target is animated.
        if (orbitAnimationRoutine != null)
        {
            StopCoroutine(orbitAnimationRoutine);
        }

        orbitSizeAnimation[0].setTarget<Vector3>(new Vector3(levelOfDiff, levelOfDiff, 1));
        orbitAnimationRoutine = StartCoroutine(animateOrbit());
    }

    private IEnumerator animateOrbit(){
        yield return StartCoroutine(TransitionHelper.instance.doAnimations(orbitSizeAnimation));
    }

    private void doAnimation(){
        // Stops the background's running transitions and restores colour and scale, so each pulse
        // starts from the original state rather than mid-animation.
        TransitionHelper.instance.stopAnimation(background.GetInstanceID());
        background.color = originalBackgroundColor;
        transform.localScale = originalScale;
        StartCoroutine(TransitionHelper.instance.doAnimations(successAnimation));
    }

	private bool checkGameSuccessful(){
		// Exact equality only, so passing over the final number does not count as success.
		if (finalNumber == currentNumber) {
			finishAnimationRoutine = StartCoroutine(gameFinish());
			GameStateBroadcaster.invokeGameSuccessTrigger ();
			return true;
		}
		return false;
	}

	private IEnumerator gameFinish(){
        yield return StartCoroutine(TransitionHelper.instance.doAnimations(finishAnimation));
	}

    private void displayText(long number)
    {
        string text = number.ToString();
        // The size is inversely proportional to the text length. An original size of 60 with 2
        // characters gives size 30 for "1234". A minus sign counts as a character, and the cast
        // truncates.
        float size = ((originalTextSize * originalTextLength)/ text.Length);
        centerText.text = text;
        centerText.fontSize = (int)size;
    }

    public static long getCurrentNumber(){
        return currentNumber;
    }
}
