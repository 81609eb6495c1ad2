/*
 * Switches a Twitter sign-in control between its signed-out and signed-in looks using three child
 * objects tagged "switch". Index 0 is shown when signed out, and indices 1 and 2 when signed in. A
 * click asks TwitterManager to sign in or out. The OnSignInTried result then sets signedIn and
 * plays a transition. On sign-in, object 0 shrinks, the states swap, and objects 2 and 1 slide to
 * their target positions. On sign-out, both slide back to zero before the states swap.
 * changingState ignores clicks and new transitions while one is running.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TwitterSignButton : MonoBehaviour
{
		private List<GameObject> stateObjects;
		private bool signedIn = false;
    private bool changingState = false;

    private List<TransitionData> signInInvisible;
    private List<TransitionData> signOutVisible;
    private List<TransitionData> signInVisible;

    private bool isInitializing;

    private Vector3 profilePicTargetlocalPosition = new Vector3(0f, -0.6848555f, 0f);
    private Vector3 signOutTargetlocalPosition = new Vector3(0f, 0.6360686f, 0f);

    void Awake() {
				// The order of this list decides which child plays which role.
				stateObjects = Helpers.getGameObjectsWithTag (gameObject, "switch", false);
				// Only logs; execution continues into setState and initializeAnimationData.
				if (stateObjects == null || stateObjects.Count != 3) {
						Debug.LogError ("Sign button does not have enough child object with switch tag");
				}
				// Starts in the signed-out look.
				setState (signedIn);
				TwitterManager.OnSignInTried += setButtonState;
        initializeAnimationData();
		}

    void OnDestroy() {
				TwitterManager.OnSignInTried -= setButtonState;
    }

    private void initializeAnimationData() {
        signInInvisible = new List<TransitionData>(1) { new TransitionData(Vector3.zero, stateObjects[0].transform, stateObjects[0].transform.GetInstanceID(), TransitionTurnBackType.WITHOUTANIMATION, gameObject.name, TransitionType.SCALE, 20f, 10f, TransitionCurve.Smooth)
        };
        signOutVisible = new List<TransitionData>(2){ new TransitionData(profilePicTargetlocalPosition, stateObjects[2].transform, stateObjects[2].transform.GetInstanceID(), TransitionTurnBackType.NONE, gameObject.name, TransitionType.POSITION, 20f, 10f, TransitionCurve.Smooth),
                                                       new TransitionData(signOutTargetlocalPosition, stateObjects[1].transform, stateObjects[1].transform.GetInstanceID(), TransitionTurnBackType.NONE, gameObject.name, TransitionType.POSITION, 20f, 10f, TransitionCurve.Smooth)
        };
        signInVisible = new List<TransitionData>(2){
                new TransitionData(Vector3.zero, stateObjects[2].transform, stateObjects[2].transform.GetInstanceID(), TransitionTurnBackType.NONE, gameObject.name, TransitionType.POSITION, 20f, 10f, TransitionCurve.Smooth),
                new TransitionData(Vector3.zero, stateObjects[1].transform, stateObjects[1].transform.GetInstanceID(), TransitionTurnBackType.NONE, gameObject.name, TransitionType.POSITION, 20f, 10f, TransitionCurve.Smooth)
        };
    }

		//Add to butotn's on button click trigger
		public void onClick ()
    {
            if (TwitterManager.instance.isInited) {
			    signIn ();
		    }
		}

		private void signIn ()
    {
        // Clicks made while a transition runs are ignored.
        if(!changingState){
		    if (!signedIn) {
                // When offline, a sign-in attempt shows the internet popup and returns, which
                // skips the OnInitialized removal below.
                if(Application.internetReachability.Equals(NetworkReachability.NotReachable)){
                    PopUpRenderer.instance.renderPopUp(Constants.internet, false, false, false);
                    return;
                }
				TwitterManager.instance.signIn();
			} else {
				TwitterManager.instance.signOut();
			}
        }
        TwitterManager.OnInitialized -= signIn;
		}

		private void setButtonState(bool state){
				// The event argument is true on failure, the same event TweetButton receives as
				// signInFailed. A failed attempt therefore leaves signedIn false.
				signedIn = !state;
        StartCoroutine(setStateWithAnimation(!state));
		}

    private IEnumerator setStateWithAnimation(bool signedIn) {
        // If a transition is already running, this call shows nothing, though the signedIn field
        // has already been updated.
        if (stateObjects.Count == 3 && !changingState)
        {
            changingState = true;
            if (signedIn)
            {
                yield return StartCoroutine(TransitionHelper.instance.doAnimations(signInInvisible));
                // The states swap between the two transitions, so object 0 shrinks while still
                // active before objects 1 and 2 appear and slide out.
                setState (signedIn);
                yield return StartCoroutine(TransitionHelper.instance.doAnimations(signOutVisible));
            }
            else
            {
                yield return StartCoroutine(TransitionHelper.instance.doAnimations(signInVisible));
                setState (signedIn);
            }
            changingState = false;
        }
		}

		/// <summary>
		/// Exactly one group is active: object 0 alone, or objects 1 and 2 together.
		/// </summary>
		private void setState(bool signedIn){
				stateObjects [0].SetActive (!signedIn);
				stateObjects [1].SetActive (signedIn);
				stateObjects [2].SetActive (signedIn);
		}
}
