/*
 * Holds string identifiers for achievements and leaderboards as static read-only fields.
 * LEADERBOARD_DAILY is passed to the Play Games leaderboard UI by the daily leaderboard button.
 */
using UnityEngine;

public class ProgressConstant  {

    public static readonly string SIGNED_IN = "YOUR_ACHIEVEMENT_ID_SIGNED_IN";

    public static readonly string THIRD_TIMES_A_CHARM = "YOUR_ACHIEVEMENT_ID_THIRD_TIMES_A_CHARM";

    public static readonly string AN_ASIAN_FATHERS_DISOWNMENT = "YOUR_ACHIEVEMENT_ID_AN_ASIAN_FATHERS_DISOWNMENT";

    public static readonly string NUMBER_NINJA = "YOUR_ACHIEVEMENT_ID_NUMBER_NINJA";

    public static readonly string NUMBER_GENIUS = "YOUR_ACHIEVEMENT_ID_NUMBER_GENIUS";

    public static readonly string STARSTRUCK = "YOUR_ACHIEVEMENT_ID_STARSTRUCK";

    public static readonly string THE_QUICKSOLVER = "YOUR_ACHIEVEMENT_ID_THE_QUICKSOLVER";

    public static readonly string OVER_9000 = "YOUR_ACHIEVEMENT_ID_OVER_9000";

    public static readonly string ARTIFICAL_INTELLIGENCE = "YOUR_ACHIEVEMENT_ID_ARTIFICAL_INTELLIGENCE";

    public static readonly string STARLORD = "YOUR_ACHIEVEMENT_ID_STARLORD";

    public static readonly string MAXIMUM_POINTS = "YOUR_ACHIEVEMENT_ID_MAXIMUM_POINTS";

    /// <summary>
    /// Leaderboard ids sit among the achievement ids; the LEADERBOARD_ prefix in the name, not the
    /// position, tells them apart.
    /// </summary>
    public static readonly string LEADERBOARD_ACCUMULATED_GAME_POINTS = "YOUR_LEADERBOARD_ID_ACCUMULATED_GAME_POINTS";

    public static readonly string NUMBER_EXPERIENCE = "YOUR_ACHIEVEMENT_ID_NUMBER_EXPERIENCE";

    public static readonly string A_TRUE_PHILANTHROPIST = "YOUR_ACHIEVEMENT_ID_A_TRUE_PHILANTHROPIST";

    /// <summary>
    /// Opened with a daily time span by DailyLeaderBoardButton.
    /// </summary>
    public static readonly string LEADERBOARD_DAILY = "YOUR_LEADERBOARD_ID_DAILY";

    /// <summary>
    /// Each bonus level has its own leaderboard id.
    /// </summary>
    public static readonly string LEADERBOARD_BONUS_LEVEL_1 = "YOUR_LEADERBOARD_ID_BONUS_LEVEL_1";

    public static readonly string LEADERBOARD_BONUS_LEVEL_2 = "YOUR_LEADERBOARD_ID_BONUS_LEVEL_2";
}
