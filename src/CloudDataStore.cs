using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GooglePlayGames;

/// <summary>
/// Signs in to Play Games at start and keeps DataManager's save map in the cloud: it loads the
/// slots of its CloudDataObject after sign-in (merging what comes back into the map) and saves the
/// map whenever the screen changes or the game pauses and the map has changed since.
/// </summary>
public class CloudDataStore : MonoBehaviour {

	public static CloudDataStore instance;
	public static bool signedIn = false;

	public delegate void SignInTried(bool success);
	public static event SignInTried OnSignInTried;


	private static readonly CloudDataObject saveDataObject = new CloudDataObject(new List<int>() { 0 });
	private readonly CloudDataListener listener = new CloudDataListener();
	private byte[] lastSaved;

	void Awake() {
		if (instance == null) {
			instance = this;
		}
	}

	void Start() {
		GameStateBroadcaster.screenLoaded += handleScreenLoaded;
		PlayGamesPlatform.Instance.Authenticate(handleAuthenticated);
	}

	void OnDestroy() {
		GameStateBroadcaster.screenLoaded -= handleScreenLoaded;
	}

	private void handleAuthenticated(bool success) {
		signedIn = success;
		Debug.Log("Play Games sign-in " + (success ? "succeeded" : "failed"));
		if (OnSignInTried != null) {
			OnSignInTried(success);
		}
		if (success) {
			loadFromCloud();
		}
	}

	public void loadFromCloud() {
		foreach (int slot in saveDataObject.getSlots()) {
			PlayGamesPlatform.Instance.LoadState(slot, listener);
		}
	}

	/// <summary>
	/// Saves the map to every slot when signed in and the map changed since the last save.
	/// </summary>
	public void saveToCloud() {
		if (!signedIn) {
			return;
		}
		byte[] data = Helpers.convertMapToByteArray(DataManager.instance.getMap());
		if (lastSaved != null && System.Linq.Enumerable.SequenceEqual(lastSaved, data)) {
			return;
		}
		lastSaved = data;
		foreach (int slot in saveDataObject.getSlots()) {
			PlayGamesPlatform.Instance.UpdateState(slot, data, listener);
		}
	}

	private void handleScreenLoaded(MainCameraScreen screen) {
		saveToCloud();
	}

	void OnApplicationPause(bool paused) {
		if (paused) {
			saveToCloud();
		}
	}

	/// <summary>
	/// The cloud's map joins the local one by CloudDataListener's rules.
	/// </summary>
	public void invokeDataLoadedEvent(IDictionary cloudData) {
		IDictionary merged = CloudDataListener.decideDataToUse(cloudData, DataManager.instance.getMap());
		DataManager.instance.setMap(merged);
		lastSaved = Helpers.convertMapToByteArray(cloudData);
		Debug.Log("Cloud data loaded: " + cloudData.Count + " entries");
	}

	public void invokeDataLoadFail() {
		Debug.LogWarning("Cloud data not loaded");
	}
}
