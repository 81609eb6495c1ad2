/*
 * Counts a bonus level down from 50 in a text field and calls endBonusLevel(false) when the count
 * reaches zero. The coroutine is started by name so that stopTimer can stop it by the same name.
 * stopTimer is also attached to bonusLevelPreEnd.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class BonusTimerDisplay : MonoBehaviour {

	/// <summary>
	/// Starting and stopping by string only matches coroutines started with this same string.
	/// </summary>
	private const string startTimerConst = "startTimer";
	
	public Text timerText;
	public int bonusLevelID;
	public int currentTime = 50;
	
	void Start () {
		BonusLevelManager.bonusLevelPreEnd += stopTimer;
		timerText.text = "50";
	}

	void OnDestroy () {
		BonusLevelManager.bonusLevelPreEnd -= stopTimer;
	}
	
	public void startTimerTrigger () {
		stopTimer(1,false);
		currentTime = 50;
		timerText.text = "50";
		StartCoroutine(startTimerConst);
	}
	
	IEnumerator startTimer(){
        // Polls every 0.9 s and does not count until isBonusLevelNotFirstTime is true.
        while (!FTEManager.instance.isBonusLevelNotFirstTime)
        {
            yield return new WaitForSeconds(0.9f);
        }
        while (currentTime > 0)
        {
			// Decrements before showing, so 49 appears at once and 0 appears after about 49 s. The
			// level ends one second after that.
			currentTime--;
			timerText.text = currentTime.ToString();
			yield return new WaitForSeconds(1f);
		}
		BonusLevelManager.instance.endBonusLevel (false);
	}
	
	void stopTimer(int bonusLevelID, bool forced){
		// Only bonus level ID 1 stops the timer; startTimerTrigger stops a running one this way.
		if (bonusLevelID == 1) {
			StopCoroutine(startTimerConst);
		}
	} 
}
