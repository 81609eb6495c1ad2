using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Keeps the ad networks that register, shows an ad of the asked type from one that has one
/// ready, and passes the networks' outcomes on as onAdCompleted and onAdFailed.
/// </summary>
public class AdManager : MonoBehaviour {

	public enum AdType {
		Banner,
		Survey
	}

	public enum AdNetwork {
		AdMobBanner,
		AdMobVideo,
		PollFish
	}

	public static AdManager instance;

	public delegate void AdEvent(AdNetwork network);
	public static event AdEvent onAdCompleted;
	public static event AdEvent onAdFailed;

	private readonly Dictionary<AdNetwork, IAdManager> networks = new Dictionary<AdNetwork, IAdManager>();

	void Awake() {
		if (instance == null) {
			instance = this;
		}
	}

	public void addToMap(AdNetwork network, IAdManager adManager) {
		networks[network] = adManager;
	}

	/// <summary>
	/// False, with onAdFailed raised, when no network of that type has an ad ready.
	/// </summary>
	public bool showAd(AdType adType) {
		AdNetwork? failedNetwork = null;
		foreach (KeyValuePair<AdNetwork, IAdManager> entry in networks) {
			if (!entry.Value.getAdType().Equals(adType)) {
				continue;
			}
			if (entry.Value.isAdAvailable() && entry.Value.showAd()) {
				return true;
			}
			failedNetwork = entry.Key;
		}
		Debug.LogWarning("No " + adType + " ad available");
		if (failedNetwork.HasValue) {
			triggerFailure(failedNetwork.Value);
		} else if (onAdFailed != null) {
			onAdFailed(AdNetwork.PollFish);
		}
		return false;
	}

	public static void triggerSuccess(AdNetwork network) {
		Debug.Log("ad completed: " + network);
		if (onAdCompleted != null) {
			onAdCompleted(network);
		}
	}

	public static void triggerFailure(AdNetwork network) {
		Debug.Log("ad failed: " + network);
		if (onAdFailed != null) {
			onAdFailed(network);
		}
	}

	public static void triggerAdAvailable(AdNetwork network) {
		Debug.Log("ad available: " + network);
	}

	public static void triggerClosed(AdNetwork network) {
		Debug.Log("ad closed: " + network);
	}

	public static void triggerOpened(AdNetwork network) {
		Debug.Log("ad opened: " + network);
	}
}
