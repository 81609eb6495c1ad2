/*
 * Shows the current level's number each time the object is enabled. With no current level, it
 * returns quietly and keeps the previous text.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelPreviewDisplay : MonoBehaviour {
	
	private int? levelNumber;
	public Text levelText;

	 private void handleLoadGameTrigger(){
        GenericLevel currentLevel = GenericLevel.getCurrentLevel();
        if (currentLevel == null)
        {
            return;
        }

        levelNumber = currentLevel.getLevelNumber();
        refreshRenderer();
    }

    void OnEnable()
    {
        handleLoadGameTrigger();
    }

    void refreshRenderer(){
        // Only called after levelNumber has been set, so Value is present.
        levelText.text = levelNumber.Value.ToString();
    }
}
