/*
 * Shows the bonus level 2 points stat as a whole number and can play an end-of-level move-and-grow
 * animation. The stat is reset to zero when bonus level 2 is about to start. Every change to that
 * stat rewrites the text through the static onStatChanged event, and changes to other stats are
 * ignored.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class BonusLevel2PointsDisplay : MonoBehaviour
{

    public Text pointsText;
    private PlayerStat distanceStat;
    private List<TransitionData> levelEndAnimation;
    private void Awake()
    {
        // Both handlers are static events, subscribed here and removed in OnDestroy.
        BonusLevelManager.bonusLevelPreStart += handleBonusLevelStartTrigger;
        PlayerStat.onStatChanged += handleOnStatChanged;
        distanceStat = PlayerStat.getPlayerStat(PlayerStatKey.BONUS_2_POINTS);
        // Both transitions are keyed by this object's instance ID and share the final argument
        // 5.0f; one targets position (0,-5,0) and the other scale (1.3,1.3,1).
        levelEndAnimation = new List<TransitionData> {
      new TransitionData(new Vector3(0,-5,0),transform, gameObject.GetInstanceID(),TransitionTurnBackType.WITHANIMATION, gameObject.GetInstanceID().ToString(), TransitionType.POSITION, 5.0f),
      new TransitionData(new Vector3(1.3f,1.3f,1.0f),transform, gameObject.GetInstanceID(),TransitionTurnBackType.WITHANIMATION, gameObject.GetInstanceID().ToString(), TransitionType.SCALE, 5.0f)};
    }

    private void OnDestroy()
    {
        BonusLevelManager.bonusLevelPreStart -= handleBonusLevelStartTrigger;
        PlayerStat.onStatChanged -= handleOnStatChanged;
    }

    void handleOnStatChanged(PlayerStat stat, PlayerStat.PlayerStatState? statState)
    {
        if (stat.getKey() == PlayerStatKey.BONUS_2_POINTS)
        {
            // The float value is cast to int, dropping the fraction, so 12.9 shows as 12.
            pointsText.text = ((int)stat.getValue()).ToString();
        }
    }
    void handleBonusLevelStartTrigger(int bonusLevelId, bool forced)
    {
        // Starts of bonus level 1 are ignored, so its stat is left alone.
        if (bonusLevelId == 2)
        {
            distanceStat.setValue(0.0f, true);
        }
    }

    public void doAnimation()
    {
        // Position and scale are reset first so every run of the animation starts from the
        // parent's origin at 0.6 scale, e.g. growing from 0.6 to 1.3.
        transform.localPosition = Vector3.zero;
        transform.localScale = new Vector3(0.6f, 0.6f, 1f);
        StartCoroutine(TransitionHelper.instance.doAnimations(levelEndAnimation));
    }

}
