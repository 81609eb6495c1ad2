/*
 * Screens the main camera can show, carried by screen-load events.
 */
using UnityEngine;

public enum MainCameraScreen
{
	LEVELPACKDAILY,
	LEVELPACKSTANDARD,
	LEVELPACK1,
	LEVELPACKSELECT,
	MAINMENU,
	GAME,
	SOCIAL,
	INITIAL,
	BONUSLEVEL1,
	BONUSLEVELSELECT,
	BONUSLEVEL2
}
