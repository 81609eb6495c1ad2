using UnityEngine;
using Prime31;

/* This script manages the Pollfish Ads. 
 * Use this only when you have a complete inintialization.
 */ 
public class PollFishManager : MonoBehaviour, IAdManager 
{
	//Should always be initialized and ad network should be added
	bool isAvailable;
	bool isShowing;
	AdManager.AdNetwork network = AdManager.AdNetwork.PollFish;
	void Start () 
	{
		//Initialize Pollfish. Availability is set later by the triggers.
		initialize();

		//You must always add the ad network for the MAIN ADMANAGER map.
		AdManager.instance.addToMap(network, this);
	}
	
	/*
	 * Pollfish initialization function.
	 * Its better to use home button than the back button for accuracy.
	 */
	public void initialize () 
	{
		subscribeToEvents();
		// The key is a placeholder and has to be replaced before surveys can load.
		Pollfish.PollfishInitFunction(0, 10, "YOUR_POLLFISH_API_KEY", false, true);
		hideAd();
	}

	void subscribeToEvents()
	{
		// Pollfish calls the methods below by name on this GameObject, so those method names must
		// not change.
		Pollfish.SetEventObjectPollfish(gameObject.name);
	}

	void surveyCompleted(string playfulSurveyAndSurveyPrice)
	{
		AdManager.triggerSuccess(network);
	}

	//Invoked when the user is not eligile for the survey. Failure. Move onto banners.
	void userNotEligible()
	{
		// Marks the network unavailable and reports a failure, so AdManager can move on to another
		// network.
		isAvailable = false;
		Debug.LogError("not eligible");
		AdManager.triggerFailure(network);
	}


	void surveyReceived(string playfulSurveyAndSurveyPrice)
	{
		isAvailable = true;
		AdManager.triggerAdAvailable(network);
	}

	void surveyNotAvailable()
	{
		isAvailable = false;
		// Unlike userNotEligible, this does not notify AdManager.
		Debug.LogError("survey not available");
	}

	void surveyClosed()
	{
		isShowing = false;
		AdManager.triggerClosed(network);
	}

	void surveyOpened()
	{
		isShowing = true;
		AdManager.triggerOpened(network);
	}

	public bool showAd()
	{
		Pollfish.ShowPollfish();
		return true;
	}

	public bool hideAd()
	{
		Pollfish.HidePollfish();
		return true;
	}

	public bool isAdAvailable()
	{
		return isAvailable;
	}

	public bool isAdShowing()
	{
		return isShowing;
	}

	public AdManager.AdType getAdType()
	{
		return AdManager.AdType.Survey;
	}
}
