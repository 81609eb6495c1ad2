/*
 * Runs bonus level 1 and ignores events for any other bonus id. On the pre-start event it resets
 * the bonus points stat, picks level data and sets both side targets, then after a short delay
 * starts the timer and the number generator. On the pre-end event an unforced end just reports the
 * score. A forced end stops its coroutines, moves the multiplier into the points display and
 * applies it, then reports, animates and pays the points out as currency.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class MultipleOfLevelHandler : MonoBehaviour 
{
	public static MultipleOfLevelHandler instance;
	/// <summary>
	/// Maps each swipe direction to its target; filled in Awake from the two inspector fields.
	/// </summary>
	public Dictionary<TouchDirection, NumberTarget> numberTargets;
	public NumberTarget leftTarget;
	public NumberTarget rightTarget;
	public BonusTimerDisplay timerDisplay;
	public Bonus1PointsDisplay pointsDisplay;
	public BonusMultiplierDisplay multiplierDisplay;
	public Vector3 endPosition=Vector3.one;
	public Vector3 startPosition=Vector3.zero;
	/// <summary>
	/// Move and scale transitions played on the points display at the end of a forced finish.
	/// </summary>
	private List<TransitionData> finishAnimation;
	private PlayerStat bonus1Stat;

	void Awake()
	{
		// Only the first instance registers for events and builds its data.
		if(instance==null)
		{
			instance=this;

			bonus1Stat=PlayerStat.getPlayerStat(PlayerStatKey.BONUS_1_POINTS);

			BonusLevelManager.bonusLevelPreStart+=handleBonusLevelStart;
			BonusLevelManager.bonusLevelPreEnd+=handleOnLevelEnd;

			numberTargets=new Dictionary<TouchDirection, NumberTarget>(2);
			numberTargets.Add(TouchDirection.Right, rightTarget);
			numberTargets.Add(TouchDirection.Left, leftTarget);


			// Children named StartPoint and EndPoint must exist, since their local positions are
			// read directly.
			startPosition=transform.FindChild ("StartPoint").localPosition;
			endPosition=transform.FindChild ("EndPoint").localPosition;


			finishAnimation=new List<TransitionData>(2)
			{
				new TransitionData(new Vector3(0, 0, 4), pointsDisplay.transform, pointsDisplay.GetInstanceID(), 
				                   TransitionTurnBackType.WITHANIMATION, pointsDisplay.GetInstanceID().ToString(), 
				                   TransitionType.POSITION, 5, 10, TransitionCurve.Smooth),
				new TransitionData(new Vector3(1.3f, 1.3f, 0), pointsDisplay.transform, pointsDisplay.GetInstanceID(), 
				                   TransitionTurnBackType.WITHANIMATION, pointsDisplay.GetInstanceID().ToString(), 
				                   TransitionType.SCALE,5, 10,  TransitionCurve.Smooth)
			};
		}
	}

	void OnDestroy()
	{
		BonusLevelManager.bonusLevelPreStart-=handleBonusLevelStart;
		BonusLevelManager.bonusLevelPreEnd-=handleOnLevelEnd;
	}

	private void handleBonusLevelStart(int bonusLevelId, bool forced)
	{
		if(bonusLevelId!=1)
		{
			return;
		}
		StartCoroutine (waitAndStart(forced));
	}

	private IEnumerator waitAndStart(bool forced)
	{
		bonus1Stat.resetStat(true);

		multiplierDisplay.initialize();

		BonusLevel1Data newLevelData;

		// A forced first-time bonus uses fixed data (0, 0); later forced runs choose by the
		// player's rank level, or randomly once the maximum level is reached; unforced runs always
		// choose randomly.
		if(forced)
		{
			if(FTEManager.instance.isBonusLevelNotFirstTime)
			{
				if(PlayerLevelManager.instance.hasReachedMaxLevel())
				{
					newLevelData=BonusLevel1Data.getRandomBonusLevel(-1,-1);
				}
				else
				{
					newLevelData=BonusLevel1Data.getBonusLevel(PlayerLevelManager.instance.levels[(int)PlayerLevelManager.instance.getRankIndex()]); //get a bonus level for the current players level and rank
				}
			}
			else
			{
				newLevelData=BonusLevel1Data.getRandomBonusLevel(0,0);
			}
		}
		else
		{
			newLevelData=BonusLevel1Data.getRandomBonusLevel(-1,-1);
		}

		numberTargets[TouchDirection.Left].initialize(newLevelData.getData(TouchDirection.Left)); //setting both targets
		numberTargets[TouchDirection.Right].initialize(newLevelData.getData(TouchDirection.Right));


		// Delay of about 120 frames at the current frame time before the timer and number spawning
		// start.
		yield return new WaitForSeconds (Time.deltaTime*120);

		timerDisplay.startTimerTrigger ();

		MultipleOfLevelNumberGenerator.instance.triggerNumberGeneration (newLevelData);
	}

	private void handleOnLevelEnd(int bonusLevelID,bool forced)
	{
		if(bonusLevelID!=1)
		{
			return;
		}
		if(forced)
		{
			StopAllCoroutines ();
			StartCoroutine (animatePointsDisplay ());
		} 
		else
		{
			long totalPointsEarnt=(long)bonus1Stat.getValue(); //NOT redundant

			ProgressMonitor.instance.reportBonusScore(1, totalPointsEarnt);
		}
	}

	private IEnumerator animatePointsDisplay()
	{
		yield return StartCoroutine(multiplierDisplay.moveToPointsDisplay ());

		// The multiplier is applied to the stat before it is read, so the reported and paid total
		// includes it.
		bonus1Stat.setValue(bonus1Stat.getValue()*multiplierDisplay.getMultiplier ());


		long totalPointsEarnt=(long)bonus1Stat.getValue(); //NOT redundant

		ProgressMonitor.instance.reportBonusScore(1, totalPointsEarnt);

		yield return StartCoroutine(TransitionHelper.instance.doAnimations(finishAnimation));


		DataStore.instance.giveItem(DataKey.POINTS_CURRENCY_ID,(int)totalPointsEarnt);
		// Reset after payout so the next run starts from zero.
		bonus1Stat.resetStat(true);
	}
}
