using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A falling number of bonus level 1. It moves toward its end point; a left or right swipe on it
/// joins it to that side's NumberTarget: a right join raises the multiplier, a wrong one slows the
/// numbers, and either way the next number comes at once. The first number of the tutorial waits
/// in the centre, and joining it ends the tutorial.
/// </summary>
public class NumberButton : MonoBehaviour {

	public static Dictionary<int, NumberButton> numberButtonCache = new Dictionary<int, NumberButton>();

	public Text numberText;

	private Vector3 moveAnimationPosition;
	private int number;
	private float speed;

	void Awake() {
		numberButtonCache[gameObject.GetInstanceID()] = this;
		BonusLevelManager.bonusLevelPreEnd += handleBonusLevelEnd;
	}

	void OnDestroy() {
		numberButtonCache.Remove(gameObject.GetInstanceID());
		BonusLevelManager.bonusLevelPreEnd -= handleBonusLevelEnd;
	}

	void OnEnable() {
		TouchTaskHandler.LeftSwipe += handleLeftSwipe;
		TouchTaskHandler.RightSwipe += handleRightSwipe;
	}

	void OnDisable() {
		TouchTaskHandler.LeftSwipe -= handleLeftSwipe;
		TouchTaskHandler.RightSwipe -= handleRightSwipe;
	}

	public void setMoveAnimationPosition(Vector3 position) {
		moveAnimationPosition = position;
	}

	/// <summary>
	/// Shows the number and starts it from the start point toward the end point, at speed units
	/// per second.
	/// </summary>
	public void initialize(int number, float speed) {
		this.number = number;
		this.speed = speed;
		numberText.text = number.ToString();
		transform.localPosition = MultipleOfLevelHandler.instance.startPosition;
		transform.localScale = Vector3.one;
		StopAllCoroutines();
		StartCoroutine(move());
	}

	private IEnumerator move() {
		while (transform.localPosition != moveAnimationPosition) {
			transform.localPosition = Vector3.MoveTowards(transform.localPosition, moveAnimationPosition, speed * Time.deltaTime);
			yield return null;
		}
		// The tutorial's number waits in the centre; any other one that reaches the end is missed.
		if (FTEManager.instance.isBonusLevelNotFirstTime) {
			MultipleOfLevelNumberGenerator.instance.generateNext = true;
			returnToPool();
		}
	}

	private void handleLeftSwipe(int gameObjectInstanceID, Vector2 velocity, Vector2 initialPosition) {
		join(gameObjectInstanceID, TouchDirection.Left);
	}

	private void handleRightSwipe(int gameObjectInstanceID, Vector2 velocity, Vector2 initialPosition) {
		join(gameObjectInstanceID, TouchDirection.Right);
	}

	private void join(int gameObjectInstanceID, TouchDirection direction) {
		if (gameObjectInstanceID != gameObject.GetInstanceID()) {
			return;
		}
		if (MultipleOfLevelHandler.instance.numberTargets[direction].numberJoined(number)) {
			MultipleOfLevelHandler.instance.multiplierDisplay.incrementMultiplier();
		} else {
			MultipleOfLevelNumberGenerator.instance.falseMoveDone();
		}
		if (!FTEManager.instance.isBonusLevelNotFirstTime) {
			FTEManager.instance.isBonusLevelNotFirstTime = true;
		}
		MultipleOfLevelNumberGenerator.instance.generateNext = true;
		returnToPool();
	}

	private void handleBonusLevelEnd(int bonusLevelID, bool forced) {
		if (bonusLevelID == 1 && gameObject.activeInHierarchy) {
			returnToPool();
		}
	}

	private void returnToPool() {
		ObjectPooler.instance.deactivateGameObject(gameObject.name, gameObject.GetInstanceID());
	}
}
