using UnityEngine;

/// <summary>
/// What a TransitionData animates: a position, a scale, a colour, a number counted up in a text,
/// or a text read out letter by letter.
/// </summary>
public enum TransitionType {
	POSITION,
	SCALE,
	COLOR,
	COUNTER,
	TEXTREAD
}
