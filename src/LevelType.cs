/*
 * Categories a level can belong to, from free to pack-one content.
 */
using UnityEngine;

public enum LevelType {
	FREE,
	PREMIUM,
	DAILY,
	SOCIAL,
	PACK1
}
