using UnityEngine;

/// <summary>
/// What an achievement's target counts; TIME targets are met by lower values, EVENT ones whenever
/// they are checked.
/// </summary>
public enum ProgressUnit {
	STARS,
	POINTS,
	MONEY,
	RETRIES,
	TIME,
	EVENT
}
