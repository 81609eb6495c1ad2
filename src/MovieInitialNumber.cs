/*
 * On enable, starts a coroutine that scales the object to 1.3 through TransitionHelper's shared
 * instance, waits one second, then moves it to a fixed position. Each step yields on the nested
 * coroutine, so the steps run strictly one after another, and every re-enable replays the
 * sequence.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MovieInitialNumber : MonoBehaviour {

	void OnEnable () {

        StartCoroutine(doAnimation());
	}

    private IEnumerator doAnimation() { 

        List<TransitionData> growAnimation = new List<TransitionData>() { 
            new TransitionData(new Vector3(1.3f,1.3f,1f), 
            this.transform, this.gameObject.GetInstanceID(), 
            TransitionTurnBackType.WITHANIMATION, 
            this.gameObject.GetInstanceID().ToString(), 
            TransitionType.SCALE, 0.005f, 0.01f, TransitionCurve.Exponential)
        };
        
        // Yielding on StartCoroutine waits until the grow animation finishes before the one-second
        // pause begins.
        yield return StartCoroutine(TransitionHelper.instance.doAnimations(growAnimation));
        
        yield return new WaitForSeconds(1f);
        
        // Keyed by the transform's instance ID with a turn-back type of NONE, unlike the grow
        // step.
        List<TransitionData> moveAnimation = new List<TransitionData>() { 
            new TransitionData(new Vector3(16.13f,-59.03f,12.66003f), 
            this.transform, this.transform.GetInstanceID(), 
            TransitionTurnBackType.NONE, 
            this.transform.GetInstanceID().ToString(), 
            TransitionType.POSITION, 0.0001f, 0.01f, TransitionCurve.Exponential)
        };
        
        yield return StartCoroutine(TransitionHelper.instance.doAnimations(moveAnimation));

        
    }
	
}
