/*
 * Each button stores itself in a shared map under its direction and listens for game events. A
 * level load gives its Operation that level's task for the direction. A control enable subscribes
 * the swipe handler to that direction's swipe event, and pause, win, failure or destruction
 * unsubscribes it. A swipe applies the Operation's task through the running session, or through
 * the static task path when no session exists.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One of the four direction buttons of the game screen. It shows the loaded level's task for its
/// direction through its Operation, and while swipes are enabled a swipe that way applies it.
/// </summary>
public class FunctionButton : MonoBehaviour {

	/// <summary>
	/// A second button with the same direction replaces the first entry here, because the indexer
	/// overwrites.
	/// </summary>
	public static Dictionary<TouchDirection, FunctionButton> functionButtons = new Dictionary<TouchDirection, FunctionButton>(4);

	public TouchDirection direction;
	public Operation operation;

	private bool swipesEnabled;

	void Awake() {
		functionButtons[direction] = this;
		GameSessionManager.OnLevelLoad += loadLevel;
		MovesDisplay.OnControlEnable += handleOnControlEnable;
		GameStateBroadcaster.gamePaused += disableSwipes;
		GameStateBroadcaster.gameSuccessful += disableSwipes;
		GameStateBroadcaster.gameFailure += disableSwipes;
	}

	void OnDestroy() {
		disableSwipes();
		GameSessionManager.OnLevelLoad -= loadLevel;
		MovesDisplay.OnControlEnable -= handleOnControlEnable;
		GameStateBroadcaster.gamePaused -= disableSwipes;
		GameStateBroadcaster.gameSuccessful -= disableSwipes;
		GameStateBroadcaster.gameFailure -= disableSwipes;
	}

	private void loadLevel(GenericLevel level) {
		if (level != null) {
			operation.setTaskData(level.taskData[direction]);
		}
	}

	private void handleOnControlEnable(bool forced) {
		enableSwipes();
	}

	public void enableSwipes() {
		// Without this guard, repeated control enables (one per resume) would add the handler
		// again, so one swipe would apply its task several times.
		if (swipesEnabled) {
			return;
		}
		swipesEnabled = true;
		switch (direction) {
			case TouchDirection.Left: TouchTaskHandler.LeftSwipe += handleSwipe; break;
			case TouchDirection.Right: TouchTaskHandler.RightSwipe += handleSwipe; break;
			case TouchDirection.Up: TouchTaskHandler.UpSwipe += handleSwipe; break;
			case TouchDirection.Down: TouchTaskHandler.DownSwipe += handleSwipe; break;
		}
	}

	public void disableSwipes() {
		swipesEnabled = false;
		// Removing from all four events is harmless, since removing a handler that was never added
		// does nothing.
		TouchTaskHandler.LeftSwipe -= handleSwipe;
		TouchTaskHandler.RightSwipe -= handleSwipe;
		TouchTaskHandler.UpSwipe -= handleSwipe;
		TouchTaskHandler.DownSwipe -= handleSwipe;
	}

	private void handleSwipe(int gameObjectInstanceID, Vector2 velocity, Vector2 initialPosition) {
		// With no session manager, the static path announces the new number without checking
		// running or paused state and without counting the move.
		if (GameSessionManager.instance != null) {
			GameSessionManager.instance.applyTask(operation.taskData);
		} else {
			GameSessionManager.performTask(operation.taskData);
		}
	}
}
