/*
 * Registers each AdMob-backed network in AdManager's map under its network value, so
 * AdManager.showAd can reach it by ad type. The handlers take the (sender, EventArgs) shape of ad
 * events, keep isAvailable and isShowing current and relay each outcome to AdManager's static
 * triggers.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System;

/// <summary>
/// The base of the AdMob networks: it registers the network with AdManager and passes the ad's
/// events on to it.
/// </summary>
public abstract class AdMobManager : MonoBehaviour, IAdManager {

	protected AdManager.AdNetwork network;
	protected string adUnitId;
	protected AdRequest request;

	protected bool isAvailable;
	protected bool isShowing;

	/// <summary>
	/// Unity runs every Awake in a scene before any Start, so AdManager.instance is set here if one
	/// exists; network must hold its final value by now, as it keys the map.
	/// </summary>
	protected virtual void Start() {
		AdManager.instance.addToMap(network, this);
	}

	public virtual void initialize() {
		request = new AdRequest();
	}

	public abstract bool showAd();
	public abstract bool hideAd();
	public abstract AdManager.AdType getAdType();

	public virtual bool isAdAvailable() {
		return isAvailable;
	}

	public virtual bool isAdShowing() {
		return isShowing;
	}

	protected virtual void handleAdLoaded(object sender, EventArgs e) {
		isAvailable = true;
		AdManager.triggerAdAvailable(network);
	}

	protected virtual void handleAdFailedToLoad(object sender, EventArgs e) {
		isAvailable = false;
		AdManager.triggerFailure(network);
	}

	protected virtual void handleAdOpened(object sender, EventArgs e) {
		isShowing = true;
		AdManager.triggerOpened(network);
	}

	/// <summary>
	/// Only clears isShowing and raises no trigger; handleAdClosed does both.
	/// </summary>
	protected virtual void handleAdClosing(object sender, EventArgs e) {
		isShowing = false;
	}

	protected virtual void handleAdClosed(object sender, EventArgs e) {
		isShowing = false;
		AdManager.triggerClosed(network);
	}

	protected virtual void handleAdLeftApplication(object sender, EventArgs e) {
		Debug.Log("ad left the application: " + network);
	}
}
