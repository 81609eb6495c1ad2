using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the moves made in the running level, and announces when the level's controls come on
/// (forced when they come back after a pause).
/// </summary>
public class MovesDisplay : MonoBehaviour {

	public delegate void ControlEnable(bool forced);
	public static event ControlEnable OnControlEnable;

	public Text movesText;

	void Awake() {
		PlayerStat.onStatChanged += handleOnStatChanged;
	}

	void OnDestroy() {
		PlayerStat.onStatChanged -= handleOnStatChanged;
	}

	void handleOnStatChanged(PlayerStat stat, PlayerStat.PlayerStatState? statState) {
		if (stat.getKey().Equals(PlayerStatKey.PLAYER_MOVES)) {
			movesText.text = ((int)stat.getValue()).ToString();
		}
	}

	public static void invokeOnControlEnable(bool forced) {
		if (OnControlEnable != null) {
			OnControlEnable(forced);
		}
	}
}
