using UnityEngine;

public class BonusLevelReturnButton : MonoBehaviour {
	public bool forcedQuit;

	void Awake () {
		// Back-button presses end the bonus level the same way as a click.
		AndroidBackButtonListener.backButtonPressed += doAction;
	}

	void OnDestroy () {
		AndroidBackButtonListener.backButtonPressed -= doAction;
	}

	public void onClick() {
		doAction();
	}

	void doAction() {
		BonusLevelManager.instance.endBonusLevel(forcedQuit);
	}
}
