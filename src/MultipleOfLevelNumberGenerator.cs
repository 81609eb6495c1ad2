/*
 * Spawns moving number buttons for bonus level 1 from a coroutine that runs while the handler's
 * timer has time left. Difficulty sets the starting interval and speed. Each spawn then raises the
 * speed and shortens the interval within fixed bounds, while a wrong move lowers the speed.
 * Setting generateNext ends the current wait early.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MultipleOfLevelNumberGenerator : MonoBehaviour 
{
	public static MultipleOfLevelNumberGenerator instance;
	public static readonly float defaultGenerationTime=3.4f;
	public static readonly float defaultSpeed=0.5f;
	public bool generateNext=false;
	public Transform numberObjectParent;
	private float generationTime=3.4f;
	private float speed=0.5f;

	void Awake()
	{
		if(instance==null)
		{
			instance=this;
	
			BonusLevelManager.bonusLevelPreEnd+=handleBonusLevelEnd;
		}
	}

	void OnDestroy()
	{
		BonusLevelManager.bonusLevelPreEnd-=handleBonusLevelEnd;
	}

	public void handleBonusLevelEnd(int bonusLevelId, bool forced)
	{
		if(bonusLevelId!=1)
		{
			return;
		}
		StopAllCoroutines();
	}

	public void triggerNumberGeneration(BonusLevel1Data levelData)
	{
		StopAllCoroutines();

		int difficultyLevel=levelData.getDifficulty();
		// Difficulty 2 gives an interval of 3.4 + 0.6 = 4.0 s and a speed of 0.5 - 0.12 = 0.38;
		// these are assigned directly, so the bounds apply only from the first setter calls in the
		// loop.
		generationTime=defaultGenerationTime+0.3f*difficultyLevel;
		speed=defaultSpeed-0.06f*difficultyLevel;
		generateNext=false;
		StartCoroutine (generateNumbers(levelData));
	}

	private IEnumerator generateNumbers(BonusLevel1Data levelData)
	{
		 // One button is spawned at once; the loop then waits until the bonus-level first-time
		 // flag is set.
		 generateNumberObject(1, speed);

		while (!FTEManager.instance.isBonusLevelNotFirstTime)
		{
			yield return new WaitForSeconds(0.9f);
		}

		while (MultipleOfLevelHandler.instance.timerDisplay.currentTime>0)
		{
			float beginTime=Time.time;

			// Polls every 0.9 s, so an interval can end up to 0.9 s late and generateNext is
			// noticed at the next poll.
			while(Time.time-beginTime<generationTime && !generateNext)
			{
				yield return new WaitForSeconds(0.9f);
			}

			generateNext=false;

			setSpeed(speed+0.04f);
			setGenerationTime(generationTime-0.09f);

			generateNumber(levelData);
		}
	}

	private void generateNumber(BonusLevel1Data levelData)
	{
		int randomValue=levelData.getRandomValue();
		generateNumberObject(randomValue, speed);
	}

	public void falseMoveDone()
	{
		// Dividing by 1.3 slows by about 23%, e.g. 0.8 becomes about 0.615, still bounded below at
		// 0.48.
		setSpeed(speed/1.3f);
	}

	private void generateNumberObject(int number, float speed=0.5f)
	{
		GameObject numberObject=ObjectPooler.instance.requestGameObject(Constants.numberDisplayButton, true);
		numberObject.transform.SetParent(numberObjectParent);
		// The button component is looked up by the pooled object's instance ID.
		NumberButton numberButton=NumberButton.numberButtonCache[numberObject.GetInstanceID()];
		if(!FTEManager.instance.isBonusLevelNotFirstTime)
		{
			numberButton.setMoveAnimationPosition(Vector3.zero);
			numberButton.initialize(2, 1.5f);
		}
		else
		{
			numberButton.setMoveAnimationPosition(MultipleOfLevelHandler.instance.endPosition);
			numberButton.initialize(number, speed);
		}
	}

	private void setGenerationTime(float genTime)
	{
		generationTime=genTime;
		if(generationTime<1.8f)
		{
			generationTime=1.8f;
		}
	}

	private void setSpeed(float newSpeed)
	{
		speed=newSpeed;
		if(speed<0.48f)
		{
			speed=0.48f;
		}
		if(speed>1)
		{
			speed=1;
		}
	}
}
