/*
 * Buys the item "undos_" plus numberOfUndos, such as "undos_5", once the store is initialized.
 */
using UnityEngine;
using Soomla;
using Soomla.Store;

public class BuyXUndosButton : MonoBehaviour {

	public int numberOfUndos;
	private static readonly string undosPrefix = "undos_";

	public void onClick () {
		if (StoreEventHandlers._isInitialized){
			StoreInventory.BuyItem(undosPrefix + numberOfUndos);
		}
	}
}
