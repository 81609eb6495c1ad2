/*
 * Three horizontal alignment choices: left, right or centered placement.
 */
using UnityEngine;

public enum Alignment {
	Left,
	Right,
	Center
}
