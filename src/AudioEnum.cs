/*
 * Names fifteen audio cues, from menu music through the game-begin sound.
 */
using UnityEngine;

public enum AudioEnum {
	MENUMUSIC,
	WHOOSH,
	POP,
	POPREVERSE,
	GAMEHEARTBEATMUSIC,
	POPUP,
	POPUPCLOSE,
	GAMELOSE,
	GAMEWIN,
	BASSDROP,
	BONUSLEVELBEAT,
	BUZZER,
	TICK,
	TIMERSTART,
	GAMEBEGIN
}
