/*
 * Runs the bouncing number in bonus level 2, which starts at 10 and stays aloft while the player
 * taps. Each trigger it enters applies that operation's task to the number. The background flashes
 * green for no loss or red for a drop, and the number pulses in scale. The level ends when the
 * number reaches zero or below, or one second after touching an object on layer 0. Start and end
 * events switch physics and tap handling on and off.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class TappyNumber : MonoBehaviour 
{
    public Text numberText;
    public Image background;
    public Rigidbody2D rigidbody2d;
    private List<TransitionData> transitionData;

    private Vector3 originalPosition;

    private Color originalColor;

    /// <summary>
    /// Reset to 10 at every level start.
    /// </summary>
    private long currentNumber = 10;
    private int tapCount;

	void Awake()
    {
        // The starting colour and position are captured once so each run and each flash return to
        // them.
        originalColor = background.color;
        originalPosition = transform.localPosition;

        BonusLevelManager.bonusLevelPostStart += handleBonusLevelStartTrigger;
        BonusLevelManager.bonusLevelPreEnd += handleBonusLevelEndTrigger;

        // Entry 0 flashes the background colour and has its target swapped per hit; entry 1 scales
        // the number to 1.3. Both are keyed by this object's instance ID.
        transitionData = new List<TransitionData>() {
            new TransitionData( Color.green, background, gameObject.GetInstanceID(), TransitionTurnBackType.WITHANIMATION, gameObject.GetInstanceID().ToString(), 10, 10, TransitionCurve.Smooth ),
            new TransitionData( new Vector3( 1.3f, 1.3f, 1.0f ), transform, gameObject.GetInstanceID(), TransitionTurnBackType.WITHANIMATION, gameObject.GetInstanceID().ToString(), TransitionType.SCALE, 10, 10, TransitionCurve.Smooth ),
        };
    }

    void OnDestroy()
    {
        BonusLevelManager.bonusLevelPostStart -= handleBonusLevelStartTrigger;
        BonusLevelManager.bonusLevelPreEnd -= handleBonusLevelEndTrigger;
        // Also drops the tap handler in case the object is destroyed mid-level, before the end
        // event has removed it.
        TouchTaskHandler.OnTap -= handleOnTap;
    }

    void handleBonusLevelStartTrigger( int bonusLevelId, bool forced )
    {
        if( bonusLevelId == 2 )
        {
            tapCount = 0;
            transform.localPosition = originalPosition;

            currentNumber = 10;
            refreshText();

            // Making the body dynamic lets gravity act, and the upward impulse of 6 launches the
            // number.
            rigidbody2d.isKinematic = false;
            // Added on each start and removed on each end, so a single subscription is active per
            // run.
            TouchTaskHandler.OnTap += handleOnTap;
            rigidbody2d.AddForce( new Vector2( 0, 6 ), ForceMode2D.Impulse );
        }
    }

    void handleBonusLevelEndTrigger( int bonusLevelId, bool forced )
    {
        if( bonusLevelId == 2 )
        {
            rigidbody2d.isKinematic = true;
            TouchTaskHandler.OnTap -= handleOnTap;
        }
    }

    void handleOnTap( int gameObjectInstanceID )
    {
        // Taps one to three see tapCount 0, 1 and 2, so the fourth tap releases the wait in
        // TappyLevelHandler's startTappyGame.
        if( !FTEManager.instance.isBonusLevel2NotFirstTime && tapCount > 2 )
        {
            FTEManager.instance.bonus2InstructionTapped = true;
        }

        // Zeroing the velocity first makes every tap give the same bounce, however fast the number
        // is falling.
        rigidbody2d.velocity = Vector2.zero;
        rigidbody2d.AddForce( new Vector2( 0, 6 ), ForceMode2D.Impulse );
        tapCount++;
    }

    void OnTriggerEnter2D( Collider2D other )
    {
        // Touching an object on layer 0 ends the level after a one-second delay.
        if( other.gameObject.layer == 0 )
        {
            StartCoroutine( waitAndFinish() );
            return;
        }

        // The operation is looked up by the collided object's instance ID.
        LevelTaskData taskData = Operation.operationMap[other.gameObject.GetInstanceID()].taskData;

        Task operationTask = taskData.getTask();
        // Disabling the collider stops the same operation from being applied twice.
        other.enabled = false;
        long prevNumber = currentNumber;
        currentNumber = operationTask.Invoke( currentNumber );
        // The running flash is stopped and colour and scale are reset, so the new flash starts
        // from the base state.
        TransitionHelper.instance.stopAnimation( transitionData[0].actionObjectId );
        background.color = originalColor;
        transform.localScale = Vector3.one;
        // Going from 10 to 7 turns the flash red; staying at 10 or rising turns it green.
        if( prevNumber <= currentNumber )
        {
            transitionData[0].setTarget<Color>( Color.green );
        }
        else
        {
            transitionData[0].setTarget<Color>( Color.red );
        }
        StartCoroutine( TransitionHelper.instance.doAnimations( transitionData ) );

        // Reaching zero or below ends the level immediately with a non-forced end.
        if( currentNumber <= 0 )
        {
            BonusLevelManager.instance.endBonusLevel( false );
        }

        refreshText();
    }

    IEnumerator waitAndFinish()
    {
        yield return new WaitForSeconds( 1.0f );
        BonusLevelManager.instance.endBonusLevel( false );
    }

    void refreshText()
    {
        numberText.text = currentNumber.ToString();
    }
}
