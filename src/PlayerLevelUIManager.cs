using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using SmartLocalization;
using Prime31;

/* This script manages the UI for the player level when it pops up and handles the logic according to the event triggered */
/* Typical Flow is always sequential as follows and even if a event is missed all the failovers are in place to present the current situation as it should be.
 * 1. Initialize triggers according to the game played. If it is bonus level, then assume that the increase in the level has occured. If it is one of the main game levels, assume nothing has happened.
 * 1.a. This process involves moving the bar to the relevant level as et by saved preferences. Hide it.
 * 
 * 2. Show UI in all cases. Even if Main screen is triggered and nothing has happened, show it for 3 seconds. 
 * Main game level trigger will have score addition and then optional level up.
 * If level up, animate rank increase -> new level.
 * 
 * 3. When ready to move to level change ready for change, set the fieldAmount to 0 if level change happens.
 * 
 * 4. After animation is complete. Then wait 2 seconds more and close the UI this time.
 */
public class PlayerLevelUIManager : MonoBehaviour
{	
	/// <summary>
	/// Set by the first instance to reach Start; later copies leave it alone and never subscribe to
	/// the level events.
	/// </summary>
	public static PlayerLevelUIManager instance;
	//There are typically 3 positions for the popUP. Invisible is the default one off visible after scaling.
	public Vector3 playerLevelVisible;
	public Vector3 playerLevelInvisible;
	public Vector3 playerLevelLevelUp;
	public bool visible;
	public Image progressBar;
	public Text playerLevelText;
	public Text playerLevelNumber;
	public Text playerLevelPoints;
	public Text targetLevelPoints;

	private PlayerLevel currentLevel;
	private PlayerLevel? nextLevel;
	private long currentPoints;

	//Not serializable because other scripts are not going to use this.
	List<TransitionData> rankIncreaseAnimation;
	List<TransitionData> playerTextAnimation;
	List<TransitionData> playerNumberAnimation;
	List<TransitionData> stateAnimation;
	List<TransitionData> pointsIncreaseAnimation;

	//Some default values
	Vector3 smallTextVector;
	Vector3 smallNumberVector;
	Vector3 bigTextVector;
	Vector3 bigNumberVector;
	float originalFontSize;
	Vector3 originalTextVector;
	Vector3 originalNumberVector;
	Vector3 rankIncreaseVector;

	//For dynamic sizing of the text, otherwise the text does not support longer word
	float originalPlayerLevelTextLength = 14f;
	void Start () 
	{
		// Only the first instance subscribes to the events and then hides itself, so the hidden
		// pop-up still gets events through the static delegates.
		if (instance == null)
		{
			instance = this;
			PlayerLevelManager.levelUpTrigger += handlePlayerLevelUpEvent;
			PlayerLevelManager.pointsIncreaseEvent += handlePointsIncreaseEvent;
			PlayerLevelManager.uiInitializeEvent += initializeUI;
			initializeVariables();
			initializeAnimationData();
			gameObject.SetActive(false);
		}
	}

	void OnDestroy()
	{
		PlayerLevelManager.levelUpTrigger -= handlePlayerLevelUpEvent;
		PlayerLevelManager.pointsIncreaseEvent -= handlePointsIncreaseEvent;
		PlayerLevelManager.uiInitializeEvent -= initializeUI;
	}

	void initializeAnimationData()
	{
		//Initialize the animation sequence when the level has been increased. 
		rankIncreaseAnimation = new List<TransitionData>(2){new TransitionData(rankIncreaseVector, transform, transform.GetInstanceID(), TransitionTurnBackType.NONE, transform.GetInstanceID().ToString(), TransitionType.SCALE, speed:20f, turnBackSpeed:10f, curve:TransitionCurve.Smooth), new TransitionData(playerLevelLevelUp, transform, transform.GetInstanceID(), TransitionTurnBackType.NONE, transform.GetInstanceID().ToString(), TransitionType.POSITION, speed:20f, turnBackSpeed:10f, curve:TransitionCurve.Smooth)};
		playerTextAnimation = new List<TransitionData>(1){new TransitionData(smallTextVector, playerLevelText.transform, playerLevelText.GetInstanceID(), TransitionTurnBackType.NONE, playerLevelText.GetInstanceID().ToString(), TransitionType.SCALE, speed:5f, turnBackSpeed:10f, curve:TransitionCurve.Smooth)};
		playerNumberAnimation = new List<TransitionData>(1){new TransitionData(smallNumberVector, playerLevelNumber.transform, playerLevelNumber.GetInstanceID(), TransitionTurnBackType.NONE, playerLevelNumber.GetInstanceID().ToString(), TransitionType.SCALE, speed:5f, turnBackSpeed:10f, curve:TransitionCurve.Smooth)};

		//General transition behaviors for the object are below
		stateAnimation = new List<TransitionData>(1){new TransitionData(playerLevelVisible, transform, gameObject.GetInstanceID(), TransitionTurnBackType.NONE, gameObject.GetInstanceID().ToString(), TransitionType.POSITION, speed:20f, turnBackSpeed:10f, curve:TransitionCurve.Smooth)};
		// Animates the points counter text to a number rather than a vector; the target is
		// replaced on each run through setTarget.
		pointsIncreaseAnimation = new List<TransitionData>(1){new TransitionData(0, playerLevelPoints, playerLevelPoints.GetInstanceID(), TransitionTurnBackType.NONE, progressBar.GetInstanceID().ToString(), 1f, 10f, TransitionCurve.Smooth)};
	}

	void initializeVariables()
	{
		// The x scale is used for both axes, so the shrink and grow vectors stay uniform even if
		// the text was scaled unevenly.
		float originalPlayerLevelTextScale = playerLevelText.transform.localScale.x;
		float originalPlayerLevelNumberScale = playerLevelNumber.transform.localScale.x;
		originalFontSize = playerLevelText.fontSize;
		originalTextVector = playerLevelText.transform.localScale;
		originalNumberVector = playerLevelNumber.transform.localScale;
		
		// With a starting scale of 1, the text shrinks to 0.5 and grows to 1.5 before going back
		// to its saved scale.
		float smallText = 0.5f * originalPlayerLevelTextScale;
		float smallNumber = 0.5f * originalPlayerLevelNumberScale;
		float bigText = 1.5f * originalPlayerLevelTextScale;
		float bigNumber = 1.5f * originalPlayerLevelNumberScale;
		//Temp too heavy texts
		smallTextVector = new Vector3(smallText, smallText, 1);
		smallNumberVector = new Vector3(smallNumber, smallNumber, 1);
		bigTextVector = new Vector3(bigText, bigText, 1);
		bigNumberVector = new Vector3(bigNumber, bigNumber, 1);

		// A fixed 1.3 scale, applied to the whole pop-up during a rank increase.
		rankIncreaseVector = new Vector3(1.3f, 1.3f, 1f);
	}

	void initializeUI(PlayerLevel currentLevel, PlayerLevel? nextLevel, long points)
	{
		this.currentLevel = currentLevel;
		float fillAmount = 0f;
		// With no next level the bar stays empty.
		this.nextLevel = nextLevel;
		if (nextLevel.HasValue)
		{
			fillAmount = getFillAmount(currentLevel, nextLevel.Value, points);
		}
		currentPoints = points;
		progressBar.fillAmount = fillAmount;
		playerLevelTextChangeHandler(currentLevel);
		// The rank number comes from PlayerLevelManager and not from the level passed in.
		playerLevelNumber.text = PlayerLevelManager.instance.getRankIndex().ToString();
		playerLevelPoints.text = currentPoints.ToString();
		targetNumberTextChangeHandler(nextLevel);
	}

	void handlePointsIncreaseEvent(long points)
	{
		gameObject.SetActive(true);
		StartCoroutine(pointIncreaseAnimator(points));
	}

	IEnumerator pointIncreaseAnimator(long points)
	{
		// Computed before the wait, so it uses the levels that were stored when the event arrived.
		float fillAmount = getFillAmount(currentLevel, nextLevel, points);

		//Do an offset of 240 frames so that offsets are done and lastTimePointsAdded is calculated properly and progress bar is updated. 
		yield return new WaitForSeconds(Time.deltaTime * 240f);

		yield return StartCoroutine(showPlayerUIObject());

		//Animate the progress before point increase. Not a good thing to do but oh well.
		yield return StartCoroutine(increaseBarAngleAndCounter(fillAmount, points));
		//Wait for the animation
		currentPoints = points;

		targetNumberTextChangeHandler(nextLevel);
		//Give user 2s to see and enjoy the UI. For the bar to update and what not. Wait and Hide player now.
		yield return StartCoroutine(waitAndHidePlayerUIObject(2f));
	}

	void handlePlayerLevelUpEvent(PlayerLevel currentPlayerLevel, PlayerLevel? nextPlayerLevel)
	{
		gameObject.SetActive(true);
		StartCoroutine(levelUpEventAnimator(currentPlayerLevel, nextPlayerLevel));
	}

	IEnumerator levelUpEventAnimator(PlayerLevel currentPlayerLevel, PlayerLevel? nextPlayerLevel)
	{
		// Points are read before the delay, so any points added during the wait are not in the
		// final bar position.
		long points = DataStore.instance.getItem(DataKey.POINTS_CURRENCY_ID);
		//Do an offset of 240 frames so that offsets are done and lastTimePointsAdded is calculated properly and progress bar is updated. 
		yield return new WaitForSeconds(Time.deltaTime * 240f);

		//Wait for point increase animation to be played.

		yield return StartCoroutine(showPlayerUIObject());

		//Animate the progress before rank increment. Not a good thing to do but oh well.
		yield return StartCoroutine(increaseBarAngleAndCounter(1f, (int)currentPlayerLevel));	

		currentPoints = (int)currentPlayerLevel;
		//Do the rank and text mundelery if required
		yield return StartCoroutine(rankIncreaseAnimator(currentPlayerLevel, nextPlayerLevel));
		
		if (nextPlayerLevel.HasValue)
		{
			//Special case animate the level until. Then trigger the level change. Do not worry about the payer increase text pop up. That will automatically pans out.
			float fillAmount = getFillAmount(currentPlayerLevel, nextPlayerLevel.Value, points);

			//Wait for the animation
			yield return StartCoroutine(increaseBarAngleAndCounter(fillAmount, points));
			currentPoints = points;
		}

		// Stored only after the animation, so a points event during it still works out the fill
		// against the old levels.
		nextLevel = nextPlayerLevel;
		currentLevel = currentPlayerLevel;
		//Give user 2s to see and enjoy the UI. For the bar to update and what not. Wait and Hide player now.
		yield return StartCoroutine(waitAndHidePlayerUIObject(2f));
	}

	IEnumerator rankIncreaseAnimator(PlayerLevel currentPlayerLevel, PlayerLevel? nextPlayerLevel)
	{
		yield return new WaitForSeconds(2f);

		rankIncreaseAnimation[0].setTarget(rankIncreaseVector);
		rankIncreaseAnimation[1].setTarget(playerLevelLevelUp);
		//Enlarge the player level
		yield return StartCoroutine(TransitionHelper.instance.doAnimations(rankIncreaseAnimation));
		
		playerTextAnimation[0].setTarget(smallTextVector);
		yield return StartCoroutine(TransitionHelper.instance.doAnimations(playerTextAnimation));
		progressBar.fillAmount = 0f;
		playerLevelTextChangeHandler(currentPlayerLevel);
		targetNumberTextChangeHandler(nextPlayerLevel);

		SoundManager.instance.playSound(AudioEnum.BASSDROP, loop:false);
		// With a next level, the rank index picks the bonus level: odd ranks give 1 and even ranks
		// give 2. At the top rank, Random.Range(1,3) gives 1 or 2 because the upper bound is
		// excluded.
		int bonusLevelID = nextPlayerLevel.HasValue ? (((int)PlayerLevelManager.instance.getRankIndex() -1) % 2 + 1): Random.Range(1,3);
		BonusLevelManager.instance.setLevelAttributes(bonusLevelID, true);
		BonusLevelManager.instance.moveToBonusScreen();
		// The win pop-up is closed without resuming, because play moves straight to the bonus
		// screen.
		PopUpRenderer.instance.destroyPopUp(Constants.gameWin + Constants.popUpPostFix, withAnimation:false, resumeGame:false);

		playerTextAnimation[0].setTarget(bigTextVector);
		yield return StartCoroutine(TransitionHelper.instance.doAnimations(playerTextAnimation));
		playerTextAnimation[0].setTarget(originalTextVector);
		yield return StartCoroutine(TransitionHelper.instance.doAnimations(playerTextAnimation));

		playerNumberAnimation[0].setTarget(smallNumberVector);
		yield return StartCoroutine(TransitionHelper.instance.doAnimations(playerNumberAnimation));
		// The number changes only while it is shrunk, so the swap stays hidden.
		playerLevelNumber.text = PlayerLevelManager.instance.getRankIndex().ToString();
		playerNumberAnimation[0].setTarget(bigNumberVector);
		yield return StartCoroutine(TransitionHelper.instance.doAnimations(playerNumberAnimation));
		playerNumberAnimation[0].setTarget(originalNumberVector);
		yield return StartCoroutine(TransitionHelper.instance.doAnimations(playerNumberAnimation));

		//Wait for 1s with the Player level being Larger.
		yield return new WaitForSeconds(1f); 
		//Start Back to normal
		rankIncreaseAnimation[0].setTarget(Vector3.one);
		rankIncreaseAnimation[1].setTarget(playerLevelVisible);
		yield return StartCoroutine(TransitionHelper.instance.doAnimations(rankIncreaseAnimation));
	}

	void targetNumberTextChangeHandler(PlayerLevel? nextLevel)
	{
		if (nextLevel.HasValue)
		{
			targetLevelPoints.text = ((int)nextLevel.Value).ToString();
		}
		else
		{
			// The top rank has no target, so infinity is shown.
			targetLevelPoints.text = "∞";
		}
	}

	void playerLevelTextChangeHandler(PlayerLevel currentLevel)
	{
		string text = LanguageManager.Instance.GetTextValue(Helpers.formatKey(currentLevel.GetStringValue()));
		// The font is scaled by the inverse of the text length, with 14 characters as the base. A
		// 28-character name gets half the original size, and shorter names are clamped later.
		float fontSize = originalFontSize * originalPlayerLevelTextLength / text.Length;
		if (LanguageManager.Instance.LoadedLanguage.Equals("ja"))
		{
			fontSize *= 0.5f;
		}
		else if (LanguageManager.Instance.LoadedLanguage.Equals("ko"))
		{
			fontSize *= 0.55f;
		}
		else if (LanguageManager.Instance.LoadedLanguage.Equals("ru"))
		{
			fontSize *= 0.85f;
		}

		// The clamp runs after the language factors but before the Kannada boost, so Kannada can
		// end up at 1.5 times the original size.
		if (fontSize > originalFontSize)
		{
			fontSize = originalFontSize;
		}

		if (LanguageManager.Instance.LoadedLanguage.Equals("kn"))
		{
			fontSize *= 1.5f;
			playerLevelText.font = TextLanguageHandler.kannadaFont;
			playerLevelText.text = text;
		}
		else
		{
			playerLevelText.font = TextLanguageHandler.defaultFont;
			// Kannada stays in its own case and font; every other language is shown in upper case.
			playerLevelText.text = text.ToUpper();
		}

		playerLevelText.fontSize = (int)fontSize;
	}

	//Show the player level UI. 
	public IEnumerator showPlayerUIObject()
	{
		gameObject.SetActive(true);
		
		stateAnimation[0].setTarget(playerLevelVisible);

		yield return StartCoroutine(TransitionHelper.instance.doAnimations(stateAnimation));

		visible = true;
	}

	IEnumerator increaseBarAngleAndCounter(float fillAmount, long targetNumber)
	{
		pointsIncreaseAnimation[0].setTarget(targetNumber);
		// The bar runs as a separate coroutine and is not awaited, so the caller waits only for
		// the counter animation.
		StartCoroutine(increaseBarAngle(fillAmount));
		yield return StartCoroutine(TransitionHelper.instance.doAnimations(pointsIncreaseAnimation));
	}

	IEnumerator increaseBarAngle(float fillAmount)
	{
		// Lerping with 2 × deltaTime slows down near the target, so the loop ends once the bar is
		// within 0.02 of the target and never needs to land on it exactly.
		while (!Helpers.areApproximatelyEqual(progressBar.fillAmount, fillAmount, 0.02f))
		{
			progressBar.fillAmount = Mathf.Lerp(progressBar.fillAmount, fillAmount, Time.deltaTime * 2);
			yield return null;
		}
	}
	//Waits and then hides the object.
	public IEnumerator waitAndHidePlayerUIObject(float waitTime)
	{
		//Wait for waitTime secs
		yield return new WaitForSeconds(waitTime);

		stateAnimation[0].setTarget(playerLevelInvisible);
		// The object is turned off right after this starts, so the slide out may never be seen.
		StartCoroutine(TransitionHelper.instance.doAnimations(stateAnimation));
		visible = false;
		gameObject.SetActive(false);
	}

	private float getFillAmount(PlayerLevel currentPlayerLevel, PlayerLevel? nextPlayerLevel, long currentPoints)
	{
		if (!nextPlayerLevel.HasValue)
		{
			return 0f;
		}
		int rank = (int) currentPlayerLevel;
		// Levels are cast to int and used as point thresholds. With rank 100, next 300 and 200
		// points, the fill is 100/200 = 0.5. If the next level equals the rank, the result is a
		// float division by zero.
		long currentPointsSinceRankAchieved = currentPoints - rank;
		long currentLevelPointsRequired = (int)nextPlayerLevel.Value - rank;
		return (float)currentPointsSinceRankAchieved/currentLevelPointsRequired;
	}
}
