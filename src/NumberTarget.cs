/*
 * Shows a bonus-level target rule, a divisor with an equals or not-equals check, and reacts to
 * numbers tested against it. initialize stores the rule, builds a localized label and shows the
 * tick or the cross icon for the check type. numberJoined tests the number with
 * Helpers.checkDivisibilityCondition, steps the BONUS_1_POINTS stat up or down and flashes the
 * background green or red. Awake must run first, since it caches the original color and font size
 * and builds the flash transition.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class NumberTarget : MonoBehaviour
{
	public Image background;
	public Text numberText;
	public Image tickImage;
	public Image wrongImage;

	private Color originalColor;

	private static readonly Color successColor = Color.green;
	private static readonly Color failureColor = Color.red;

	private List<TransitionData> stateAnimation;

	private float originalSize;

	private PlayerStat bonus1Stat;

	void Awake ()
	{
		originalColor = background.color;
		// generateLabel scales from this cached size on each call, so repeated initialize calls do
		// not compound the shrinking.
		originalSize = numberText.fontSize;

		bonus1Stat = PlayerStat.getPlayerStat (PlayerStatKey.BONUS_1_POINTS);

		initializeAnimationData ();
	}

	void initializeAnimationData ()
	{
		// The green target set here is replaced before each flash.
		stateAnimation = new List<TransitionData> (1) {
			new TransitionData(successColor, background, gameObject.GetInstanceID(), TransitionTurnBackType.WITHANIMATION, gameObject.GetInstanceID().ToString(), 10, 5, TransitionCurve.Smooth)};
	}

	private int divisor;
	private ConditionCheckType checkType;
	public void initialize (int divisor, ConditionCheckType checkType)
	{
		this.divisor = divisor;
		this.checkType = checkType;

		numberText.text = generateLabel ();

		setState (checkType.Equals (ConditionCheckType.EQUALS));
	}

	public void initialize (BonusTargetData targetData)
	{
		divisor = targetData.getDivisor ();
		checkType = targetData.getCheckType ();

		numberText.text = generateLabel ();
		
		setState (checkType.Equals (ConditionCheckType.EQUALS));
	}

	private string generateLabel ()
	{
		string text = SmartLocalization.LanguageManager.Instance.GetTextValue (Helpers.formatKey ("multiple_of_number"));

		string resultText = text.Replace ("{number}", divisor.ToString ());
		
		// Longer localized templates get smaller text: a 20-character template keeps the original
		// size, while original 40 with a 32-character template gives 12*40/24 = 20. The length is
		// measured on the template before {number} is replaced, and the result is capped at 1.01
		// times the original before per-language scaling.
		float newSize = (12 * originalSize) / (text.Length - 8);
		
		if (newSize > originalSize * 1.01f) {
			newSize = originalSize * 1.01f;
		}

		if(SmartLocalization.LanguageManager.Instance.LoadedLanguage.Equals("ja")) {
			newSize *= 0.5f;
		} else if(SmartLocalization.LanguageManager.Instance.LoadedLanguage.Equals("ko")) {
			newSize *= 0.55f;

		} else if(SmartLocalization.LanguageManager.Instance.LoadedLanguage.Equals("ru")) {
			newSize *= 0.85f;
		}

		
		// Kannada uses its own font and keeps its case; every other language uses the default font
		// and is upper-cased.
		if (SmartLocalization.LanguageManager.Instance.LoadedLanguage.Equals ("kn")) {
			newSize *= 1.5f;
			numberText.font = TextLanguageHandler.kannadaFont;
		} else {
			numberText.font = TextLanguageHandler.defaultFont;
			resultText = resultText.ToUpper ();
		}
		
		numberText.fontSize = (int)newSize;
		
		return resultText;
	}

	public bool numberJoined (int number)
	{		
		if(Helpers.checkDivisibilityCondition(number, checkType, divisor))
		{
			bonus1Stat.incrementValueStep(true);
			triggerAnimation(true);
			return true;
		}
		else
		{
			bonus1Stat.decrementValueStep(true);
			triggerAnimation(false);
			return false;
		}
	}

	void setState (bool state)
	{
		tickImage.enabled = state;
		wrongImage.enabled = !state;
	}

	void triggerAnimation(bool success) {
		// Each flash starts from the original color.
		background.color = originalColor;
		stateAnimation [0].setTarget<Color> (success ? successColor : failureColor);

		StartCoroutine (TransitionHelper.instance.doAnimations (stateAnimation));
	}
}
