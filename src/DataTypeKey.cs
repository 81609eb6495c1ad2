/*
 * The value kinds a stored entry can take: boolean, int or long.
 */
using UnityEngine;

public enum DataTypeKey {
	BOOLEAN,
	INT,
	LONG
}
