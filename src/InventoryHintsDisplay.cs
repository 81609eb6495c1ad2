/*
 * Shows the number of remaining undos: the undo currency minus the undos spent, floored at zero.
 * It refreshes on Awake, on every enable, and whenever DataStore reports changed balances or
 * finishes initializing.
 */
using UnityEngine;
using UnityEngine.UI;

public class InventoryHintsDisplay : MonoBehaviour {

    private int inventoryUndos;
	public Text numberText;
	
	void Awake () {
        DataStore.balancesChanged += updateDisplay;
        DataStore.initialized += updateDisplay;
		updateDisplay();
	}

	void OnDestroy () {
        DataStore.balancesChanged -= updateDisplay;
        DataStore.initialized -= updateDisplay;
	}

    void OnEnable()
    {
        updateDisplay();
    }

    void updateDisplay(){
        try
        {
           // For example, 5 in currency and 7 spent gives -2, which is shown as 0.
           inventoryUndos = (int)DataStore.instance.getItem(DataKey.UNDOS_CURRENCY_ID) - (int)DataStore.instance.getItem(DataKey.UNDOS_SPENT_ID);
		    if (inventoryUndos < 0)
            {
                inventoryUndos = 0;
            }
		    numberText.text = inventoryUndos.ToString ();
        }
        catch (System.ArgumentOutOfRangeException) {
            Debug.LogError("Currencies Not loaded. Problem with soomla initialization");
        }
	}
}
