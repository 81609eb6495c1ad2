/*
 * Holds only static readonly strings with no logic, so a changed value renames whatever scene
 * object, prefab or stored key it refers to.
 */
using UnityEngine;

/// <summary>
/// Names shared by the code and the scene: pop-ups (pooled as name + popUpPostFix), pooled
/// prefabs under PREFABPATH, and PlayerPrefs keys.
/// </summary>
public class Constants {
	public static readonly string gameWin = "GameWin";
	public static readonly string levelInfo = "LevelInfo";
	public static readonly string language = "Language";
	public static readonly string bonusLevelInfo = "BonusLevelInfo";
	public static readonly string bonusLevelEnd = "BonusLevelEnd";
	public static readonly string dailyPremium = "DailyPremium";
	public static readonly string rateGame = "RateGame";
	public static readonly string confirmTweet = "ConfirmTweet";
	public static readonly string confirmLike = "ConfirmLike";
	public static readonly string confirmShare = "ConfirmShare";
	public static readonly string internet = "Internet";

	/// <summary>
	/// Appended to a pop-up name above, e.g. gameWin gives "GameWin" + "PopUp" = "GameWinPopUp".
	/// </summary>
	public static readonly string popUpPostFix = "PopUp";
	public static readonly string popUpHolder = "PopUpHolder";
	public static readonly string container = "Container";
	public static readonly string numberDisplayButton = "NumberButton";
	/// <summary>
	/// Ends in a slash, so a name appended directly forms a path inside that folder.
	/// </summary>
	public static readonly string PREFABPATH = "Prefabs/";

	/// <summary>
	/// PlayerPrefs keys; renaming one leaves values stored under the old name unread.
	/// </summary>
	public static readonly string isGameRated = "isGameRated";
	public static readonly string isGameRateDeclined = "isGameRateDeclined";
}
