using UnityEngine;

/// <summary>
/// The stats of a level or bonus round; PLAYER_TIME holds the seconds left.
/// </summary>
public enum PlayerStatKey {
	PLAYER_MOVES,
	PLAYER_TIME,
	BONUS_1_POINTS,
	BONUS_2_POINTS
}
