/*
 * Displays a score multiplier that starts at 1 and rises by one per incrementMultiplier call, up
 * to 5, with a scale pulse on every call. Start records the original position and text colour and
 * builds two transition lists. One is a pulse that turns back. The other moves the number onto the
 * points display and then shrinks it to zero. resetMultiplier, also reached through initialize,
 * restores scale, position and the value 1, which undoes the finish animation.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class BonusMultiplierDisplay : MonoBehaviour
{
    /// <summary>
    /// Upper bound of the multiplier. Calls made at this value still pulse but do not change the
    /// number.
    /// </summary>
    private static readonly int multiplierLimit = 5;
    /// <summary>
    /// Static fields, so every instance shares them and the last instance to run Start sets them.
    /// </summary>
    private static Vector3 originalPosition;
    private static Color originalColor;

    public Text numberText;

    private List<TransitionData> increaseMultiplierAnimation;
    private List<TransitionData> finishGameAnimation;

    int multiplier = 1;

    void Start()
    {
        originalPosition = transform.localPosition;
        originalColor = numberText.color;
        initializeAnimationData();
    }

    private void initializeAnimationData(){
        increaseMultiplierAnimation = new List<TransitionData>(1){
            new TransitionData(new Vector3(1.3f, 1.3f, 0f), transform, gameObject.GetInstanceID(), TransitionTurnBackType.WITHANIMATION,gameObject.GetInstanceID().ToString(),TransitionType.SCALE, 20f, 10f, TransitionCurve.Smooth)
        };
        // The finish target is the points display's local position, read once here and used as
        // this transform's local position target.
        finishGameAnimation = new List<TransitionData>(2){
            new TransitionData(MultipleOfLevelHandler.instance.pointsDisplay.transform.localPosition, transform, gameObject.GetInstanceID(), TransitionTurnBackType.NONE, gameObject.GetInstanceID().ToString(),TransitionType.POSITION, 20f, 10f, TransitionCurve.Smooth),
            new TransitionData(Vector3.zero, transform, gameObject.GetInstanceID(), TransitionTurnBackType.NONE,gameObject.GetInstanceID().ToString(),TransitionType.SCALE, 20f, 10f, TransitionCurve.Smooth)
        };
    }

    public void initialize(){
        resetMultiplier();
    }

    public void incrementMultiplier()
    {
        if (multiplier < multiplierLimit)
        {
            // Pre-increment shows the new value: at 4 the display becomes 5, and at 5 this branch
            // is skipped.
            refreshRenderer(++multiplier);
            numberText.color = originalColor;
        }
        animateMultiplier();
    }

    private void animateMultiplier(){
        StartCoroutine(TransitionHelper.instance.doAnimations(increaseMultiplierAnimation));
    }

    /// <summary>
    /// Callers can yield on this to wait until both the move and the shrink have finished.
    /// </summary>
    public IEnumerator moveToPointsDisplay()
    {
        yield return StartCoroutine(TransitionHelper.instance.doAnimations(finishGameAnimation));
    }

    public void resetMultiplier()
    {
        transform.localScale = Vector3.one;
        transform.localPosition = originalPosition;
        multiplier = 1;
        refreshRenderer(multiplier);
            
    }

    /// <summary>
    /// The int multiplier is widened to long for callers.
    /// </summary>
    public long getMultiplier()
    {
        return multiplier;
    }

    void refreshRenderer(int multiplier){
        numberText.text = multiplier.ToString();
    }
}
