/*
 * Keys for stored player data, each carrying a StringValue attribute that gives its text form.
 */
using UnityEngine;

public enum DataKey {
	/// <summary>
	/// The attribute text often differs from the member name, so renaming a member leaves its text
	/// unchanged, while editing the text produces a different key.
	/// </summary>
	[StringValue("currency_points")] POINTS_CURRENCY_ID,
	[StringValue("currency_undos")] UNDOS_CURRENCY_ID,
	[StringValue("UndosSpent")] UNDOS_SPENT_ID,
	[StringValue("currency_stars")] STARS_CURRENCY_ID,
	/// <summary>
	/// These three carry store product identifiers for non-consumable purchases rather than
	/// save-data names.
	/// </summary>
	[StringValue("com.teldenor.levelpack1")] LEVEL_PACK_1_NONCONS_PRODUCT_ID,
	[StringValue("com.teldenor.premium")] PREMIUM_LICENSE_NONCONS_PRODUCT_ID,
	[StringValue("com.teldenor.noads")] NO_ADS_NONCONS_PRODUCT_ID,
	/// <summary>
	/// The first-time flags are named NOT_FIRST_TIME while their text reads FirstTime; go by the
	/// text when matching stored values.
	/// </summary>
	[StringValue("saveDataFirstTime")] IS_SAVE_NOT_FIRST_TIME,
	[StringValue("mainMenuFirstTime")] MAIN_MENU_NOT_FIRST_TIME,
	[StringValue("levelSelectFirstTime")] LEVEL_SELECT_NOT_FIRST_TIME,
	[StringValue("socialFirstTime")] SOCIAL_NOT_FIRST_TIME,
	[StringValue("gameFirstTime")] GAME_NOT_FIRST_TIME,
	[StringValue("tutorialFirstTime")] TUTORIAL_NOT_FIRST_TIME,
	[StringValue("bonusLevelFirstTime")] BONUS_LEVEL_NOT_FIRST_TIME,
	[StringValue("bonusLevel2FirstTime")] BONUS_LEVEL_2_NOT_FIRST_TIME,
	[StringValue("playerRank")] PLAYER_RANK,
	[StringValue("fbLiked")] FB_LIKED,
	[StringValue("fbShared")] FB_INVITED,
	[StringValue("fbInvited")] FB_SHARED,
	[StringValue("twitterTweeted")] TWITTER_TWEETED,
	[StringValue("instaShared")] INSTA_SHARED,
	[StringValue("todayLevel")] TODAY_LEVEL,
	[StringValue("yesterdayLevel")] YESTERDAY_LEVEL,
	[StringValue("doNotShowGPG")] DO_NOT_SHOW_GPG,
	[StringValue("existingMatUser")] EXISTING_MAT_USER_MARKED,
	[StringValue("worldPersistenceMap")] WORLD_PERSISTENCE_MAP,
	[StringValue("generatedSceneCount")] GENERATED_SCENE_COUNT,
	[StringValue("lastHighScoreOffset")] LAST_HIGHSCORE_OFFSET,
	[StringValue("bonusHighScore")] BONUS_1_HIGH_SCORE,
	[StringValue("sessionCount")] SESSION_COUNT,
	[StringValue("bonus2HighScore")] BONUS_2_HIGH_SCORE
}
