using UnityEngine;

/// <summary>
/// What a finished or running touch turned out to be.
/// </summary>
public enum TouchType {
	Tap,
	Swipe,
	LiveSwipe
}
