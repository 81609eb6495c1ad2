using UnityEngine;
using SmartLocalization;

/// <summary>
/// Holds the fonts the localized texts use, and the language choice: the language pop-up's buttons
/// change LanguageManager's language, which is kept for the next start.
/// </summary>
public class TextLanguageHandler : MonoBehaviour {

	public static Font defaultFont;
	public static Font kannadaFont;

	public Font defaultFontAsset;
	public Font kannadaFontAsset;

	private const string languageKey = "language";

	void Awake() {
		defaultFont = defaultFontAsset;
		kannadaFont = kannadaFontAsset;
		if (PlayerPrefs.HasKey(languageKey)) {
			LanguageManager.Instance.ChangeLanguage(PlayerPrefs.GetString(languageKey));
		}
	}

	public void changeLanguage(string languageCode) {
		LanguageManager.Instance.ChangeLanguage(languageCode);
		PlayerPrefs.SetString(languageKey, LanguageManager.Instance.LoadedLanguage);
		PlayerPrefs.Save();
		PopUpRenderer.instance.destroyPopUp(Constants.language + Constants.popUpPostFix, true, true);
	}
}
