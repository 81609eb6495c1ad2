/*
 * On each enable, tints the background premiumColor for a premium current level and originalColor
 * otherwise; with no current level it logs an error and leaves the color unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelInfoColor : MonoBehaviour
{
	public Color originalColor;
	public Color premiumColor;
	public Image background;

	private void handleLoadGameTrigger ()
	{
		GenericLevel genericLevel = GenericLevel.getCurrentLevel ();
		
		if (genericLevel == null) {
			Debug.LogError("currentLevel is null");
			return;
		}
		
		setMarkState (genericLevel.getLevelType ().Equals (LevelType.PREMIUM));
	}

	private void setMarkState (bool isPremium)
	{
		background.color = isPremium ? premiumColor : originalColor;
	}

	void OnEnable ()
	{
		handleLoadGameTrigger ();
	}
}
