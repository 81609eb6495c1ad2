/*
 * On enable, shows the localized name of the current bonus level. It picks the text key by level
 * ID and the font by the loaded language.
 */
using UnityEngine;
using SmartLocalization;
using UnityEngine.UI;

public class BonusLevelNameDisplay : MonoBehaviour
{

    public Text bonusLevelName;
    void OnEnable()
    {
        string name = string.Empty;
        // A null ID leaves the label empty without touching the font.
        if (BonusLevelManager.instance.currentBonusLevelID == null)
        {
            Debug.LogError("currentBonusLevelID is null");
            bonusLevelName.text = name;
            return;
        }

        // An ID other than 1 or 2 keeps name empty but still runs the font step below.
        if (BonusLevelManager.instance.currentBonusLevelID == 1)
        {
            name = LanguageManager.Instance.GetTextValue(Helpers.formatKey("multiple of"));
        }
        else if (BonusLevelManager.instance.currentBonusLevelID == 2)
        {
            name = LanguageManager.Instance.GetTextValue(Helpers.formatKey("tappy number"));
        }

        // For the language code "kn", the Kannada font is used and the text is kept as is; other
        // languages get the default font and upper-case text.
        if (LanguageManager.Instance.LoadedLanguage.Equals("kn"))
        {
            bonusLevelName.font = TextLanguageHandler.kannadaFont;
            bonusLevelName.text = name;
        }
        else
        {
            bonusLevelName.font = TextLanguageHandler.defaultFont;
            bonusLevelName.text = name.ToUpper();
        }
    }
}
