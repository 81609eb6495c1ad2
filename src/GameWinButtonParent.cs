/*
 * Arranges the end-of-level buttons when LevelEndManager raises enableButton with the earned star
 * count. Awake subscribes and hides the object, OnDestroy unsubscribes, and OnDisable keeps it
 * hidden, so it reappears only through the handler. For a daily level the handler skips the
 * layout, shows the daily leaderboard if the player is signed in, rebroadcasts the cached screen
 * and closes the parent pop-up. Otherwise it chooses among the next or daily, premium and retry
 * buttons and moves them to fixed anchor positions.
 */
using UnityEngine;

public class GameWinButtonParent : MonoBehaviour
{
	public GameObject retryButton;
	public GameObject nextPremiumButton;
	public GameObject nextButton;
	public GameObject dailyButton;
	public GameObject shareButton;

	/// <summary>
	/// Fixed local anchor slots for the buttons; upperLeft is used only when a result of two or
	/// fewer stars also offers a premium level.
	/// </summary>
	private static Vector3 upperLeft = new Vector3 (-218, 368, 0);
	private static Vector3 bottomRight = new Vector3 (200.4f, -335, 0);
	private static Vector3 bottomLeft = new Vector3 (-200.4f, -335, 0);
	private static Vector3 bottomCenter = new Vector3 (0, -391, 0);

	void Awake ()
	{
		LevelEndManager.enableButton += handleEnableButton;
		gameObject.SetActive (false);

	}

	void OnDestroy ()
	{
		LevelEndManager.enableButton -= handleEnableButton;
	}

	void OnDisable ()
	{
		gameObject.SetActive (false);
	}

	private void handleEnableButton (int stars)
	{
		// When no next level is found, the daily button takes the next button's place.
		string nextLevelId = GenericLevel.getNextLevel (GenericLevel.getCurrentLevelID ());
		GenericLevel nextLevel = GenericLevel.getLevel (nextLevelId);

		if (nextLevel == null) {
			nextButton.SetActive (false);
			dailyButton.SetActive (true);
		}
		else {
			nextButton.SetActive (true);
			dailyButton.SetActive (false);
		}

		bool isDailyLevel = GenericLevel.getCurrentLevel ().getLevelType ().Equals (LevelType.DAILY);
		if (isDailyLevel) {
			if (CloudDataStore.signedIn) {
				GooglePlayGames.PlayGamesPlatform.Instance.ShowLeaderboardUI (ProgressConstant.LEADERBOARD_DAILY, GooglePlayGames.BasicApi.LeaderboardTimeSpan.Daily, null);
			}
			GameStateBroadcaster.invokeScreenLoaded (MainCamera.cachedScreen.Value);
			destroyPopUp ();
			return;
		}
		
		string nextPremiumId = GenericLevel.getNextLevelOfAnyType (GenericLevel.getCurrentLevelID ());
		GenericLevel nextPremiumLevel = GenericLevel.getLevel (nextPremiumId);

		bool isPremiumEnabled = false;
		if (nextPremiumLevel == null) {
			nextPremiumButton.SetActive (false);
		} else {
			isPremiumEnabled = nextPremiumLevel.getLevelType ().Equals (LevelType.PREMIUM);
			nextPremiumButton.SetActive (isPremiumEnabled);
		}

		// Retry appears only below three stars. Example: 3 stars with a premium next level puts
		// share left, next center and premium right; 2 stars with premium puts premium left, retry
		// center, next right and share at upperLeft.
		retryButton.SetActive (stars != 3);

		if (stars == 3) {
			if (isPremiumEnabled) {
				shareButton.transform.localPosition = bottomLeft;
				nextButton.transform.localPosition = bottomCenter;
				nextPremiumButton.transform.localPosition = bottomRight;
			} else {
				shareButton.transform.localPosition = bottomLeft;
				nextButton.transform.localPosition = bottomCenter;
			}
		} 
		else if (stars <= 2) {
			if (isPremiumEnabled) {
				retryButton.transform.localPosition = bottomCenter;
				nextButton.transform.localPosition = bottomRight;
				nextPremiumButton.transform.localPosition = bottomLeft;
				shareButton.transform.localPosition = upperLeft;
			} else {
				retryButton.transform.localPosition = bottomCenter;
				nextButton.transform.localPosition = bottomRight;
				shareButton.transform.localPosition = bottomLeft;
			}
		}

		// Shown only if the parent is itself active, so a closed parent pop-up keeps these buttons
		// hidden.
		if (transform.parent.gameObject.activeSelf) {
			gameObject.SetActive (true);
		}
	}

	/// <summary>
	/// Closes the pop-up that is found by the parent object's name.
	/// </summary>
	public void destroyPopUp ()
	{
		PopUpRenderer.instance.destroyPopUp (transform.parent.name, false, false);
	}
}
