using UnityEngine;

/// <summary>
/// Difficulty pools of the bonus level 2 course pieces, easiest first.
/// </summary>
public enum WorldDifficulty {
	EASY,
	MEDIUM,
	HARD
}
