/*
 * Copies the shared static starsNeeded text into its label on every enable.
 */
using UnityEngine;
using UnityEngine.UI;

public class StarsNeededTextUpdater : MonoBehaviour {
    public Text starsNeededText;
    public static string starsNeeded = "1000";
    private void OnEnable()
    {
        starsNeededText.text = starsNeeded;
    }
}
