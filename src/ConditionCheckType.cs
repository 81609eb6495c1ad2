/*
 * Two comparison modes for a check: equal or not equal.
 */
using UnityEngine;

public enum ConditionCheckType {
	EQUALS,
	NOTEQUALS
}
