using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Follows the points balance and the ranks it reaches. At start it raises uiInitializeEvent; as
/// points come it raises pointsIncreaseEvent, or levelUpTrigger when a rank's threshold is passed,
/// and sends the total to the points leaderboard.
/// </summary>
public class PlayerLevelManager : MonoBehaviour {

	public static PlayerLevelManager instance;

	public delegate void LevelUp(PlayerLevel currentLevel, PlayerLevel? nextLevel);
	public delegate void PointsIncrease(long points);
	public delegate void UIInitialize(PlayerLevel currentLevel, PlayerLevel? nextLevel, long points);

	public static event LevelUp levelUpTrigger;
	public static event PointsIncrease pointsIncreaseEvent;
	public static event UIInitialize uiInitializeEvent;

	/// <summary>
	/// The ranks in order of their thresholds.
	/// </summary>
	public List<PlayerLevel> levels;

	private int rankIndex = -1;
	private long points = -1;

	void Awake() {
		if (instance == null) {
			instance = this;
			levels = new List<PlayerLevel>((PlayerLevel[])Enum.GetValues(typeof(PlayerLevel)));
			levels.Sort((a, b) => ((int)a).CompareTo((int)b));
		}
	}

	void Start() {
		DataStore.initialized += handleStoreInitialized;
		DataStore.balancesChanged += handleBalancesChanged;
	}

	void OnDestroy() {
		DataStore.initialized -= handleStoreInitialized;
		DataStore.balancesChanged -= handleBalancesChanged;
	}

	private void handleStoreInitialized() {
		points = DataStore.instance.getItem(DataKey.POINTS_CURRENCY_ID);
		rankIndex = getRankIndexFor(points);
		if (uiInitializeEvent != null) {
			uiInitializeEvent(levels[rankIndex], getNextLevel(), points);
		}
	}

	private void handleBalancesChanged() {
		if (rankIndex < 0) {
			return;
		}
		long newPoints = DataStore.instance.getItem(DataKey.POINTS_CURRENCY_ID);
		if (newPoints <= points) {
			points = newPoints;
			return;
		}
		points = newPoints;
		ProgressMonitor.instance.reportScore(points);
		int newRankIndex = getRankIndexFor(points);
		if (newRankIndex > rankIndex) {
			rankIndex = newRankIndex;
			Debug.Log("rank up: " + levels[rankIndex] + " (" + (rankIndex + 1) + ")");
			if (levelUpTrigger != null) {
				levelUpTrigger(levels[rankIndex], getNextLevel());
			}
		} else if (pointsIncreaseEvent != null) {
			pointsIncreaseEvent(points);
		}
	}

	private int getRankIndexFor(long balance) {
		int index = 0;
		while (index + 1 < levels.Count && balance >= (int)levels[index + 1]) {
			index++;
		}
		return index;
	}

	private PlayerLevel? getNextLevel() {
		return rankIndex + 1 < levels.Count ? levels[rankIndex + 1] : (PlayerLevel?)null;
	}

	/// <summary>
	/// The rank's number, counting from 1.
	/// </summary>
	public long getRankIndex() {
		return Math.Max(rankIndex, 0) + 1;
	}

	public bool hasReachedMaxLevel() {
		return rankIndex == levels.Count - 1;
	}
}
