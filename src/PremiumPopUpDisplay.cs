using UnityEngine;
using UnityEngine.UI;
using Soomla.Store;

/// <summary>
/// The premium pop-up's answer to a purchase: it shows whether the store took it, and closes the
/// pop-up once premium is owned.
/// </summary>
public class PremiumPopUpDisplay : MonoBehaviour {

	public static PremiumPopUpDisplay instance;
	public Text messageText;

	void Awake() {
		instance = this;
	}

	void OnEnable() {
		messageText.text = string.Empty;
	}

	public void subscribeToPurchaseEvent() {
		unsubscribe();
		StoreEvents.OnMarketPurchase += onMarketPurchase;
		StoreEvents.OnMarketPurchaseCancelled += onMarketPurchaseCancelled;
	}

	private void unsubscribe() {
		StoreEvents.OnMarketPurchase -= onMarketPurchase;
		StoreEvents.OnMarketPurchaseCancelled -= onMarketPurchaseCancelled;
	}

	private void onMarketPurchase(string itemId) {
		unsubscribe();
		messageText.text = UIConstant.PURCHASE_DONE.GetStringValue();
		PopUpRenderer.instance.destroyPopUp(transform.parent.name, true, true);
	}

	private void onMarketPurchaseCancelled(string itemId) {
		unsubscribe();
		messageText.text = UIConstant.PURCHASE_CANCELLED.GetStringValue();
	}
}
