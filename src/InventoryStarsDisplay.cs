/*
 * Shows the star currency balance from DataStore. It refreshes on Start and whenever balances
 * change or the store finishes initializing. If a read throws ArgumentOutOfRangeException, the
 * error is logged and the text is left unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class InventoryStarsDisplay : MonoBehaviour{

	private int inventoryStars;
	public Text numberText;
	
	void Start(){
		DataStore.balancesChanged += updateDisplay;
		DataStore.initialized += updateDisplay;
		updateDisplay();
	}

	void OnDestroy(){
		DataStore.balancesChanged -= updateDisplay;
		DataStore.initialized -= updateDisplay;
	}

    void updateDisplay(){
        try
        {
            inventoryStars = (int)DataStore.instance.getItem(DataKey.STARS_CURRENCY_ID);
		    numberText.text = inventoryStars.ToString ();
        }
        catch (System.ArgumentOutOfRangeException) {
            Debug.LogError("Problem with soomla store initialization");
        }
	}
}
