/*
 * Plays a one-shot "go" burst when controls are enabled. The object starts inactive, and each
 * activation runs animate. animate resets the colours, then after 0.1 s snaps the scale from zero
 * to one. Next it grows the object to 7 while the background and text fade to clear, and finally
 * deactivates the object. Subscribing in Awake keeps the handler attached while the object is
 * inactive.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class GoDisplay : MonoBehaviour {

	public Image background;
	public Text goText;
	
    private List<TransitionData> transition;

    private Color originalColor;
    private Color originalTextColor;

	void Awake(){
        originalColor = background.color;
        originalTextColor = goText.color;
		transition = new List<TransitionData> (1){
			new TransitionData(new Vector3(7f,7f,1f), transform, transform.GetInstanceID(), TransitionTurnBackType.NONE,transform.GetInstanceID().ToString(), TransitionType.SCALE, 7f, 10f, TransitionCurve.Smooth),
            new TransitionData(Color.clear, background, background.GetInstanceID(), TransitionTurnBackType.NONE, transform.GetInstanceID().ToString(), 1.7f, 10f, TransitionCurve.Smooth),
           new TransitionData(Color.clear, goText, goText.GetInstanceID(), TransitionTurnBackType.NONE, transform.GetInstanceID().ToString(), 2.3f, 10f, TransitionCurve.Smooth)
        };

        MovesDisplay.OnControlEnable += controlEnabled;
        // Deactivating after subscribing leaves the handler attached, so the burst runs only on a
        // later SetActive(true), through OnEnable.
        gameObject.SetActive(false);
	}

	void OnDestroy(){
        MovesDisplay.OnControlEnable -= controlEnabled;
	}

	void controlEnabled(bool forced){
        // Forced enables are ignored, as is any enable while isTutorialLevelNotFirstTime is false.
        if(FTEManager.instance.isTutorialLevelNotFirstTime && !forced)
		    gameObject.SetActive (true);
	}

    void OnEnable()
    {
        StartCoroutine(animate());

    }
    private IEnumerator animate(){
        transform.localScale = Vector3.zero;
        background.color = originalColor;
        goText.color = originalTextColor;
        yield return new WaitForSeconds(0.1f);
        transform.localScale = Vector3.one;
        yield return StartCoroutine(TransitionHelper.instance.doAnimations(transition));
        // Deactivating at the end lets the next controlEnabled activation trigger OnEnable and
        // replay the burst.
        gameObject.SetActive(false);
    }
}
