/*
 * Buys the premium license when the store is ready and none is owned, subscribing the pop-up
 * before buying.
 */
using UnityEngine;
using Soomla.Store;

public class BuyPremiumButton : MonoBehaviour {

	public void onClick () {
		if (StoreEventHandlers._isInitialized && !DataStore.instance.nonConsExists(DataKey.PREMIUM_LICENSE_NONCONS_PRODUCT_ID)){
			PremiumPopUpDisplay.instance.subscribeToPurchaseEvent();
			StoreInventory.BuyItem("premium_license");
		}
	}
}
