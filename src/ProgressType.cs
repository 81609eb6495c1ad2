using UnityEngine;

/// <summary>
/// ONE_TIME achievements unlock at once; INCREMENT ones add steps.
/// </summary>
public enum ProgressType {
	ONE_TIME,
	INCREMENT
}
