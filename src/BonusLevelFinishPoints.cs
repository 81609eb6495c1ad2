/*
 * On enable, shows the points scored in the current bonus level. It reads BONUS_1_POINTS for ID 1
 * and BONUS_2_POINTS for ID 2, and shows 0 for any other ID.
 */
using UnityEngine;
using UnityEngine.UI;

public class BonusLevelFinishPoints : MonoBehaviour
{
    public Text pointsText;

	void OnEnable()
	{
        PlayerStatKey statKey;
        if (BonusLevelManager.instance.currentBonusLevelID == null)
        {
            Debug.LogError("bonusLevelID null in finishPoints");
        }
        if (BonusLevelManager.instance.currentBonusLevelID == 1)
        {
            statKey = PlayerStatKey.BONUS_1_POINTS;
        }
        else if (BonusLevelManager.instance.currentBonusLevelID == 2)
        {
            statKey = PlayerStatKey.BONUS_2_POINTS;
        }
        else
        {
            Debug.LogError("invalid bonusLevelID " + BonusLevelManager.instance.currentBonusLevelID.Value);
            pointsText.text = "0";
            return;
        }

        // The cast to long drops any fraction of the float stat, so 7.8 shows as 7.
        long levelPoints = (long)(PlayerStat.getPlayerStat(statKey).getValue());

        pointsText.text = levelPoints.ToString();
	}
}
