using UnityEngine;

/// <summary>
/// Swipe directions; a level's four tasks sit in this order, Left to Down.
/// </summary>
public enum TouchDirection {
	Left,
	Right,
	Up,
	Down,
	None
}
