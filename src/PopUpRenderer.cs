using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using GoogleAnalytics;

/* Entry class for rending a PopUp. Has multiple IDs for various popUp animations to be allocated so that the pre and post allcoation do not mis fire.
 * Rendering a popUp automatically pauses in game and destroying a popUp automatically resumes */
public class PopUpRenderer : MonoBehaviour 
{
	public static PopUpRenderer instance;
	//Container that holds the PopUp Prefabs.
	public GameObject uiCanvas;
	//Stack of the popUp objects so that they are shown in proper order. The Top instantaneously receives a NOTCH event for the top PopUp
	public Stack<GameObject> popUps;
	//If previous render is not done, then don't render currently. This is to ensure that animations are not leaked.
	public bool isRendering;
	//Prefab with the overlap sprites. Used for maintaining a stack accross multiple levels.
	Stack<GameObject> popUpHolders;
	//Atleast one delete animation should finish before another is allowed.
	bool isDestroying;
	//Simply Graphical Effects of the Animation. No logic and time bound.
	List<TransitionData> transitionDataIntermediate;
	List<TransitionData> transitionDataNormal;
	List<TransitionData> transitionDataPopUp;
	List<TransitionData> transitionDataDestroy;
	Vector3 intermediateSize = new Vector3(1.3f, 1.3f, 1f);

	void Awake ()
	{
		if (instance == null)
		{
			instance = this;
			popUps = new Stack<GameObject>(7);
			popUpHolders = new Stack<GameObject>(7);
			transitionDataIntermediate = new List<TransitionData>(1){new TransitionData(intermediateSize, transform, transform.GetInstanceID(), TransitionTurnBackType.NONE, "popUp1", TransitionType.SCALE, 20f, 10f, TransitionCurve.Smooth)}; 
			transitionDataNormal = new List<TransitionData>(1){new TransitionData(Vector3.one, transform, transform.GetInstanceID(), TransitionTurnBackType.NONE, "popUp2", TransitionType.SCALE, 20f, 10f, TransitionCurve.Smooth)}; 
			transitionDataPopUp = new List<TransitionData>(1){new TransitionData(Vector3.one, transform, transform.GetInstanceID(), TransitionTurnBackType.NONE, "popUp3", TransitionType.SCALE, 20f, 10f, TransitionCurve.Smooth)}; 
			transitionDataDestroy = new List<TransitionData>(2){new TransitionData(Vector3.zero, transform, transform.GetInstanceID(), TransitionTurnBackType.NONE, "popUp4", TransitionType.SCALE, 20f, 10f, TransitionCurve.Smooth), new TransitionData(Vector3.zero, transform, transform.GetInstanceID(), TransitionTurnBackType.NONE, "popUp4", TransitionType.SCALE, 20f, 10f, TransitionCurve.Smooth)};
		}
	}

	public void renderPopUp(string popUpPrefabName, bool withBackground = true, bool withAnimation = true, bool pauseGame = true)
	{
		//If not rendering then only render again.
		if (!isRendering)
		{
			isRendering = true;
			popUpPrefabName += Constants.popUpPostFix;
			//Check if the current PopUP is already in foreground. But closing all popUps in foreground to open one with same name should be allowed.
			if (popUps.Count != 0 &&  popUps.Peek().name.Equals(popUpPrefabName))
			{
				Debug.LogWarning("PopUp"+ popUpPrefabName + "already in foreground");
				isRendering = false;
				return;
			}

			// Only the first pop-up pauses the game; pop-ups stacked on top expect the game to be
			// paused already.
			if (popUps.Count == 0 && pauseGame)
			{
				//normalize time time scale and pause the game
				GameStateBroadcaster.invokeGamePausedTrigger();
			}

			//Analytics : For the popups rendered in the middle of the level, this is important.
			Client.SendScreenHit(string.Concat(Constants.popUpPostFix, ":", popUpPrefabName));

			//Create a new PopUpHolder according to the PopUp Prefab if it isn't InGame Resume. The thing is always called Once per popUp
			GameObject popUpHolder = ObjectPooler.instance.requestGameObject(Constants.popUpHolder, autoActivate:true);
			popUpHolder.transform.SetParent(uiCanvas.transform);
			popUpHolder.transform.localPosition = Vector3.zero; 
			popUpHolder.transform.localScale = Vector3.zero;

			SoundManager.instance.playSound(AudioEnum.POPUP, loop:false);
			StartCoroutine(doPopUpAnimation(popUpPrefabName, popUpHolder, withAnimation, withBackground, pauseGame));
		}
	}

	//Simple coroutine to handled popUpAnimations and other sorcery
	IEnumerator doPopUpAnimation(string popUpPrefabName, GameObject popUpHolder, bool withAnimation = true, bool withBackground = true, bool pauseGame = true)
	{
		//Handle the Background stuff. Either Do an animation for bg like make it large(Default is to make large but there can be other animations) or don't do anything for the BG.
		if (withBackground)
		{
			// objectCache is keyed by the holder's instance ID, so the pooled holder must already
			// be registered there.
			PopUpHolder.objectCache[popUpHolder.GetInstanceID()].setBackground(true);
			if(withAnimation)
			{
				transitionDataIntermediate[0].actionObject = popUpHolder.transform;
				transitionDataIntermediate[0].actionObjectId = popUpHolder.transform.GetInstanceID();
				yield return StartCoroutine(TransitionHelper.instance.doAnimations(transitionDataIntermediate));
				transitionDataNormal[0].actionObject = popUpHolder.transform;
				transitionDataNormal[0].actionObjectId = popUpHolder.GetInstanceID();
				// The scale back to normal runs without being awaited while the pop-up itself
				// loads.
				StartCoroutine(TransitionHelper.instance.doAnimations(transitionDataNormal));
			}
			else
			{
				popUpHolder.transform.localScale = Vector3.one;
			}
		}
		else
		{
			popUpHolder.transform.localScale = Vector3.one;
			PopUpHolder.objectCache[popUpHolder.GetInstanceID()].setBackground(false);
		}
		/*Once BG is installed and ready. Instantiate the PopUp and put it in stack. 
		* This is middle stage. Mostly a failure handling section of code. */
		GameObject popUp = null;
		try
		{
			popUp = ObjectPooler.instance.requestGameObject(popUpPrefabName, autoActivate:true);
			GameObject containerObject = popUpHolder.transform.FindChild(Constants.container).gameObject;
			popUp.transform.SetParent(containerObject.transform);
			popUp.transform.localPosition = Vector3.zero; 
			popUp.transform.localScale = Vector3.zero;
		}
		catch(KeyNotFoundException)
		{
			Debug.LogError("PopUp not serializable or missing "+popUpPrefabName);
			ObjectPooler.instance.deactivateGameObject(popUpHolder.name, popUpHolder.GetInstanceID());
			if (popUps.Count == 0  && pauseGame)
			{
				//Resume basically if this is the only popUp coming up.
				GameStateBroadcaster.invokeGameResumedTrigger();
			}
		}

		//If PopUp is instantiated then do the final animation and close it if any animation error occurs.
		if (popUp != null)
		{
			//Handle the Animation for the middle
			if(withAnimation)
			{
				transitionDataPopUp[0].actionObject = popUp.transform;
				transitionDataPopUp[0].actionObjectId = popUp.transform.GetInstanceID();
				yield return StartCoroutine(TransitionHelper.instance.doAnimations(transitionDataPopUp));
			}
			else
			{
				popUp.transform.localScale = Vector3.one;
			}
			//Logic to Add the PopUp to stack.
			popUpHolders.Push(popUpHolder);
			popUps.Push(popUp);
		}
		// This is cleared on every path, including a failed load, so later renders are not
		// blocked.
		isRendering = false;
	}

	public void destroyPopUp(string popUpPrefabName, bool withAnimation = true, bool resumeGame = true)
	{
		if (popUps.Count == 0 || isDestroying)
		{
			return;
		}
		//Check if the current popUp on the top of the stack matches the name can only delete the top most popUp
		if(!popUps.Peek().name.Equals(popUpPrefabName))
		{
			Debug.LogWarning("There is a popUp on top of this. destroy that popup before destroying this : "+ popUpPrefabName + " found instead "+popUps.Peek().name);
			return;
		}

		//Popup closing sound. Not very important
		SoundManager.instance.playSound(AudioEnum.POPUPCLOSE, loop:false);

		isDestroying = true;
		StartCoroutine(doDestroyAnimation(withAnimation, resumeGame));
	}


	//Separate coroutine for no reason
	IEnumerator doDestroyAnimation(bool withAnimation = true, bool resumeGame = true)
	{
		//Do an animation.
		if (popUps.Count != 0)
		{
			// The scale is saved before shrinking and restored before going back to the pool, so
			// reused objects keep their size.
			Vector3 originalSize = popUps.Peek().transform.localScale;
			if (withAnimation)
			{
				transitionDataDestroy[0].actionObject = popUps.Peek().transform;
				transitionDataDestroy[0].actionObjectId = popUps.Peek().transform.GetInstanceID();
				transitionDataDestroy[1].actionObject = popUpHolders.Peek().transform;
				transitionDataDestroy[1].actionObjectId = popUpHolders.Peek().transform.GetInstanceID();
				yield return StartCoroutine(TransitionHelper.instance.doAnimations(transitionDataDestroy));
			}
			else
			{
				popUps.Peek().transform.localScale = Vector3.zero;
				popUpHolders.Peek().transform.localScale = Vector3.zero;
			}
			
			try
			{
				popUps.Peek().transform.SetParent(null);
				popUpHolders.Peek().transform.SetParent(null);
				popUps.Peek().transform.localScale = originalSize;
				popUpHolders.Peek().transform.localScale = originalSize;
				// Objects go back to the pool before the stacks are popped; if either stack is
				// empty the exception is logged instead.
				ObjectPooler.instance.deactivateGameObject(popUps.Peek().name, popUps.Peek().GetInstanceID());
				ObjectPooler.instance.deactivateGameObject(popUpHolders.Peek().name, popUpHolders.Peek().GetInstanceID());
				popUpHolders.Pop();
				popUps.Pop();

			}//Just an easy error to check if the stack is fucked up
			catch(InvalidOperationException e)
			{
				Debug.LogException(e);
			}
			isDestroying = false;

			if (resumeGame)
			{
				// The game resumes only when the last pop-up closes; otherwise the pop-up
				// underneath is reported to analytics.
				if(popUps.Count == 0)
				{
					GameStateBroadcaster.invokeGameResumedTrigger();
				}
				else
				{
					Client.SendScreenHit(string.Concat(Constants.popUpPostFix, ":", popUps.Peek().name));
				}
			}
		}

	}
}
