/*
 * Shows the current level's initial number each time the object is enabled, reading
 * GenericLevel.getCurrentLevel directly rather than listening for level loads.
 */
using UnityEngine;
using UnityEngine.UI;

public class InitialPreviewDisplay : MonoBehaviour {
	
	private long? currentNumber;
	public Text initialText;

    private void handleLoadGameTrigger(){
        GenericLevel currentLevel = GenericLevel.getCurrentLevel();
        if (currentLevel == null)
        {
            Debug.LogError("currentLevel is null");
            // Returns without touching the text, so any previous value stays shown.
            return;
        }

        currentNumber = currentLevel.getInitialNumber();
        refreshRenderer();
    }

    void OnEnable()
    {
        handleLoadGameTrigger();
    }

    void refreshRenderer(){
        // Only called after currentNumber has been assigned, so Value is set.
        initialText.text = currentNumber.Value.ToString();
    }
}
