/*
 * Contract for an ad provider: initialize, show, hide, query state, report type.
 */
using UnityEngine;

public interface IAdManager {
	void initialize();
	bool showAd();
	bool hideAd();
	bool isAdAvailable();
	bool isAdShowing();
	AdManager.AdType getAdType();
}
