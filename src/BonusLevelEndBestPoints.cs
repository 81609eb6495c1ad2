/*
 * On enable, shows the saved best score for the current bonus level. If this run's points beat it,
 * it saves the new best and shows it after one second. The level ID chooses both the saved
 * high-score key and the points stat.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Displays the best points for the level
/// </summary>
public class BonusLevelEndBestPoints : MonoBehaviour
{

    public Text pointsText;
    void OnEnable()
    {

        DataKey dataKey;
        PlayerStatKey statKey;
        if (BonusLevelManager.instance.currentBonusLevelID==null)
        {
            Debug.LogError("bonusLevelID null in bestPoints");
        }
        // ID 1 pairs BONUS_1_HIGH_SCORE with BONUS_1_POINTS, and ID 2 pairs the BONUS_2 keys; any
        // other ID shows 0 and saves nothing.
        if (BonusLevelManager.instance.currentBonusLevelID == 1)
        {
            dataKey = DataKey.BONUS_1_HIGH_SCORE;
            statKey = PlayerStatKey.BONUS_1_POINTS;
        }
        else if (BonusLevelManager.instance.currentBonusLevelID == 2)
        {
            dataKey = DataKey.BONUS_2_HIGH_SCORE;
            statKey = PlayerStatKey.BONUS_2_POINTS;
        }
        else
        {
            Debug.LogError("invalid bonusLevelID " + BonusLevelManager.instance.currentBonusLevelID.Value);
            pointsText.text = "0";
            return;
        }

        // The float stat is cast to long, dropping fractions, so a stat of 42.7 is compared as 42
        // against the saved best.
        long levelPoints = (long)(PlayerStat.getPlayerStat(statKey).getValue());
        long bestPoints = DataManager.instance.loadLongData(dataKey);
        pointsText.text = bestPoints.ToString();
        if (levelPoints > bestPoints)
        {
            // The new best is saved at once, but the text keeps the old value for one second; e.g.
            // old best 30 and run 45 shows 30, then 45.
            DataManager.instance.saveData<long>(dataKey, levelPoints);
            StartCoroutine(delayAndUpdate(levelPoints));
        }
    }

    IEnumerator delayAndUpdate(long newBestPoints)
    {
        yield return new WaitForSeconds(1f);
        pointsText.text = newBestPoints.ToString();
    }

}
