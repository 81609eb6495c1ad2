using System;
using UnityEngine;
using Soomla.Store;

/// <summary>
/// The store's side of the save data: the currencies (points, stars, undos bought and undos spent)
/// and the products owned, kept by the Soomla store, whose assets this class describes.
/// </summary>
public class DataStore : MonoBehaviour, IStoreAssets {

	public static DataStore instance;

	public delegate void StoreEvent();
	public static event StoreEvent balancesChanged;
	public static event StoreEvent initialized;

	void Awake() {
		if (instance == null) {
			instance = this;
		}
	}

	/// <summary>
	/// The balance of a currency; throws ArgumentOutOfRangeException before the store has loaded.
	/// </summary>
	public long getItem(DataKey key) {
		if (!StoreEventHandlers._isInitialized) {
			throw new ArgumentOutOfRangeException(key.ToString(), "store not loaded");
		}
		return StoreInventory.GetItemBalance(key.GetStringValue());
	}

	public void giveItem(DataKey key, int amount) {
		if (!StoreEventHandlers._isInitialized) {
			throw new ArgumentOutOfRangeException(key.ToString(), "store not loaded");
		}
		StoreInventory.GiveItem(key.GetStringValue(), amount);
	}

	/// <summary>
	/// Whether the product is owned; false while the store has not loaded.
	/// </summary>
	public bool getNonConsItem(DataKey key) {
		return StoreEventHandlers._isInitialized && StoreInventory.NonConsumableItemExists(key.GetStringValue());
	}

	public bool nonConsExists(DataKey key) {
		return StoreInventory.NonConsumableItemExists(key.GetStringValue());
	}

	public static void invokeBalancesChanged() {
		if (balancesChanged != null) {
			balancesChanged();
		}
	}

	public static void invokeInitialized() {
		if (initialized != null) {
			initialized();
		}
	}

	public VirtualCurrency[] GetCurrencies() {
		return new VirtualCurrency[] {
			new VirtualCurrency(DataKey.POINTS_CURRENCY_ID.GetStringValue()),
			new VirtualCurrency(DataKey.STARS_CURRENCY_ID.GetStringValue()),
			new VirtualCurrency(DataKey.UNDOS_CURRENCY_ID.GetStringValue()),
			new VirtualCurrency(DataKey.UNDOS_SPENT_ID.GetStringValue())
		};
	}

	public MarketProduct[] GetMarketProducts() {
		string undos = DataKey.UNDOS_CURRENCY_ID.GetStringValue();
		return new MarketProduct[] {
			new MarketProduct("premium_license", DataKey.PREMIUM_LICENSE_NONCONS_PRODUCT_ID.GetStringValue(), null, 0, true),
			new MarketProduct("level_pack_1", DataKey.LEVEL_PACK_1_NONCONS_PRODUCT_ID.GetStringValue(), null, 0, true),
			new MarketProduct("undos_5", "com.teldenor.undos5", undos, 5, false),
			new MarketProduct("undos_15", "com.teldenor.undos15", undos, 15, false),
			new MarketProduct("undos_50", "com.teldenor.undos50", undos, 50, false)
		};
	}
}
