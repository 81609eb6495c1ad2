/*
 * Shows the loaded level's number each time GameSessionManager raises OnLevelLoad. A null level is
 * logged and leaves the text as it was.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelDisplay : MonoBehaviour {
	
	public Text numberText;

	void Awake () {
		GameSessionManager.OnLevelLoad += loadLevel;
	}

	void OnDestroy () {
		GameSessionManager.OnLevelLoad -= loadLevel;
	}

	private void loadLevel(GenericLevel currentLevel){
		if (currentLevel == null) {
			Debug.LogError ("currentLevel is null");
			return;
		}

		int levelNumber = currentLevel.getLevelNumber ();	
		numberText.text = levelNumber.ToString ();
	}
}
