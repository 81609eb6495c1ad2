/*
 * Subscribes to the Soomla store's events and only then initializes the store with
 * DataStore.instance, so the handlers are in place before initialization starts. Initialization,
 * balance changes and purchases are passed on as DataStore's static notices.
 */
using UnityEngine;
using Soomla.Store;

/// <summary>
/// Wires the Soomla store's events to DataStore and starts the store.
/// </summary>
public class StoreEventHandlers : MonoBehaviour {

	/// <summary>
	/// Set when the store reports it is initialized; nothing here clears it again.
	/// </summary>
	public static bool _isInitialized = false;

	void Start() {
		StoreEvents.OnSoomlaStoreInitialized += onSoomlaStoreInitialized;
		StoreEvents.OnCurrencyBalanceChanged += onCurrencyBalanceChanged;
		StoreEvents.OnMarketPurchase += onMarketPurchase;
		StoreEvents.OnUnexpectedStoreError += onUnexpectedStoreError;
		SoomlaStore.Initialize(DataStore.instance);
	}

	void OnDestroy() {
		StoreEvents.OnSoomlaStoreInitialized -= onSoomlaStoreInitialized;
		StoreEvents.OnCurrencyBalanceChanged -= onCurrencyBalanceChanged;
		StoreEvents.OnMarketPurchase -= onMarketPurchase;
		StoreEvents.OnUnexpectedStoreError -= onUnexpectedStoreError;
	}

	private void onSoomlaStoreInitialized() {
		_isInitialized = true;
		DataStore.invokeInitialized();
	}

	/// <summary>
	/// Every currency change and every market purchase becomes the same balances-changed notice,
	/// without the item or the amounts.
	/// </summary>
	private void onCurrencyBalanceChanged(string currencyItemId, int balance, int amountAdded) {
		DataStore.invokeBalancesChanged();
	}

	private void onMarketPurchase(string itemId) {
		DataStore.invokeBalancesChanged();
	}

	private void onUnexpectedStoreError(string message) {
		Debug.LogError("Store error: " + message);
	}
}
