using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the bonus-1 points stat from the start, then updates when that stat changes.
/// </summary>
public class Bonus1PointsDisplay : MonoBehaviour {

    public Text pointsText;
	private PlayerStat bonus1Stat;

	void Awake () {
		bonus1Stat = PlayerStat.getPlayerStat (PlayerStatKey.BONUS_1_POINTS);
		PlayerStat.onStatChanged += handleOnStatChanged;
		refreshRenderer();
    }

	void OnDestroy () {
		PlayerStat.onStatChanged -= handleOnStatChanged;
	}

	void handleOnStatChanged(PlayerStat stat, PlayerStat.PlayerStatState? statState){
        if (stat.getKey().Equals(PlayerStatKey.BONUS_1_POINTS))
        {
            refreshRenderer();
        }
    }

    void refreshRenderer()
    {
        // The stat value is truncated to int for display.
        pointsText.text = ((int)bonus1Stat.getValue()).ToString();
    }
}
