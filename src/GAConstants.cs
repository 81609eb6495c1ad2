/*
 * Fixed analytics names: categories, event actions, labels and label prefixes, metric names and a
 * tweet destination, grouped by field-name prefix, plus the two outcomes a level end can take.
 */
using UnityEngine;

/// <summary>
/// Analytics categories, actions, labels and metric names.
/// </summary>
public class GAConstants {
	public enum LevelEndType {
		COMPLETE,
		FAILURE
	}

	/// <summary>
	/// These are static readonly rather than const, so their values are read at run time instead of
	/// being copied into the code that uses them.
	/// </summary>
	public static readonly string categoryLevel = "level";
	public static readonly string categoryCheckProgress = "checkProgress";
	public static readonly string categoryRateGame = "rateGame";

	public static readonly string eventLevelEndAction = "levelEndAction";
	public static readonly string eventLeaderBoardPressed = "leaderboardPressed";
	public static readonly string eventDailyLeaderBoardPressed = "dailyLeaderboardPressed";
	public static readonly string eventRateGameSelfPrompt = "rateGameSelfPrompt";

	public static readonly string labelLevelPrefix = "level_";
	public static readonly string labelLevelsUnlocked = "levelsUnlocked";
	public static readonly string labelRatePrefix = "rate_";

	public static readonly string metricPoints = "points";
	public static readonly string metricStars = "stars";
	public static readonly string metricTimeTaken = "timeTaken";
	public static readonly string metricTotalPoints = "totalPoints";
	public static readonly string metricTotalStars = "totalStars";

	public static readonly string destinationTweet = "tweet";
}
