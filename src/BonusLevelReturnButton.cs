using UnityEngine;

public class BonusLevelReturnButton : MonoBehaviour {
	public bool forcedQuit;

	void Awake () {
		// Back-button presses end the bonus level the same way as a click; the handler is never
		// removed.
		AndroidBackButtonListener.backButtonPressed += doAction;
	}

	public void onClick() {
		doAction();
	}

	void doAction() {
		BonusLevelManager.instance.endBonusLevel(forcedQuit);
	}
}
