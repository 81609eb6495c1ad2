using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A value of the running level or bonus round, kept per PlayerStatKey and shared by all readers.
/// Steps move it by a fixed amount; it never goes below zero.
/// </summary>
public class PlayerStat {

	public enum PlayerStatState {
		INCREASED,
		DECREASED,
		RESET
	}

	public delegate void StatChanged(PlayerStat stat, PlayerStatState? statState);
	public static event StatChanged onStatChanged;

	private static Dictionary<PlayerStatKey, PlayerStat> stats = new Dictionary<PlayerStatKey, PlayerStat>();
	// A right answer in bonus level 1 is worth 10 points; the other stats count in ones.
	private static Dictionary<PlayerStatKey, float> steps = new Dictionary<PlayerStatKey, float>() {
		{ PlayerStatKey.BONUS_1_POINTS, 10f }
	};

	private readonly PlayerStatKey key;
	private readonly float step;
	private float value;

	private PlayerStat(PlayerStatKey key) {
		this.key = key;
		step = steps.ContainsKey(key) ? steps[key] : 1f;
	}

	public static PlayerStat getPlayerStat(PlayerStatKey key) {
		if (!stats.ContainsKey(key)) {
			stats[key] = new PlayerStat(key);
		}
		return stats[key];
	}

	public PlayerStatKey getKey() {
		return key;
	}

	public float getValue() {
		return value;
	}

	public void setValue(float newValue, bool notify = true) {
		PlayerStatState state = newValue < value ? PlayerStatState.DECREASED : PlayerStatState.INCREASED;
		value = newValue < 0 ? 0 : newValue;
		invokeStatChanged(notify, state);
	}

	public void incrementValueStep(bool notify) {
		value += step;
		invokeStatChanged(notify, PlayerStatState.INCREASED);
	}

	public void decrementValueStep(bool notify) {
		value = value - step < 0 ? 0 : value - step;
		invokeStatChanged(notify, PlayerStatState.DECREASED);
	}

	public void resetStat(bool notify) {
		value = 0;
		invokeStatChanged(notify, PlayerStatState.RESET);
	}

	private void invokeStatChanged(bool notify, PlayerStatState state) {
		if (notify && onStatChanged != null) {
			onStatChanged(this, state);
		}
	}
}
