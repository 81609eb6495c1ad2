/*
 * When LevelEndManager signals it is ready, this shows the localized win message. The font size is
 * derived from the original and translated lengths, the loaded language and the font used.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using SmartLocalization;

public class LevelCompletedDisplay : MonoBehaviour {
	
	public Text levelCompletedText;
    private float originalSize;

    public static Vector3 finalPosition = new Vector3(0, 2.800151f, 0f);
    private List<TransitionData> moveUpAnimation;

	void Awake () {
        originalSize = levelCompletedText.fontSize;
        LevelEndManager.readyToAnimateDisplay += gameSuccessHandler;
	}

	void OnDestroy () {
        LevelEndManager.readyToAnimateDisplay -= gameSuccessHandler;
	}

    private void gameSuccessHandler(string originalWinMessage){
        // The localization key is built from the lowercased message through Helpers.formatKey.
        string text = LanguageManager.Instance.GetTextValue(Helpers.formatKey(originalWinMessage.ToLower()));
        // The size scales by original length over translated length, then is capped at 1.01× the
        // original. With size 40, 10 characters translated to 20 gives 20. Translated to 5 it
        // gives 80, which is capped to 40.4.
        float scaled = ((originalWinMessage.Length * originalSize)/ text.Length);
        if (scaled > (originalSize * 1.01f)) scaled = (originalSize * 1.01f);
        if (LanguageManager.Instance.LoadedLanguage.Equals("ja"))
        {
            scaled *= 0.5f;
        }
        else if (LanguageManager.Instance.LoadedLanguage.Equals("ko"))
        {
            scaled *= 0.55f;
        }
        // This is a separate check from the "ja"/"ko" factors. "kn" multiplies the capped size by
        // 1.5, switches to kannadaFont and skips uppercasing.
        if (LanguageManager.Instance.LoadedLanguage.Equals("kn"))
	    {
	        scaled *= 1.5f;
		    levelCompletedText.font = TextLanguageHandler.kannadaFont;
            levelCompletedText.text = text;
	    }
	    else
	    {
	        levelCompletedText.font = TextLanguageHandler.defaultFont;
            levelCompletedText.text = text.ToUpper();
	    }
        levelCompletedText.fontSize = (int)scaled;
    }
}
