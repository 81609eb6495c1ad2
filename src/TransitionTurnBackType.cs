using UnityEngine;

/// <summary>
/// After reaching its target a transition stays (NONE), animates back to where it started
/// (WITHANIMATION) or snaps back at once (WITHOUTANIMATION).
/// </summary>
public enum TransitionTurnBackType {
	NONE,
	WITHANIMATION,
	WITHOUTANIMATION
}
