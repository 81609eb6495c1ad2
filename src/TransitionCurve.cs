using UnityEngine;

/// <summary>
/// Smooth eases out toward the target; Exponential starts slowly and speeds up.
/// </summary>
public enum TransitionCurve {
	Smooth,
	Exponential
}
