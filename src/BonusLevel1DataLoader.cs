using UnityEngine;

/// <summary>
/// Builds the bonus level 1 target pairs when Unity wakes this component, easiest first. The first
/// pair, difficulty 0 index 0, is the tutorial's; construction order also maps one pair to each
/// PlayerLevel, so there are at least as many pairs as ranks.
/// </summary>
public class BonusLevel1DataLoader : MonoBehaviour {

	void Awake() {
		new BonusLevel1Data(0, new BonusTargetData(2, ConditionCheckType.EQUALS), new BonusTargetData(2, ConditionCheckType.NOTEQUALS));
		new BonusLevel1Data(0, new BonusTargetData(5, ConditionCheckType.EQUALS), new BonusTargetData(5, ConditionCheckType.NOTEQUALS));
		new BonusLevel1Data(1, new BonusTargetData(3, ConditionCheckType.EQUALS), new BonusTargetData(3, ConditionCheckType.NOTEQUALS));
		new BonusLevel1Data(1, new BonusTargetData(4, ConditionCheckType.EQUALS), new BonusTargetData(5, ConditionCheckType.EQUALS));
		new BonusLevel1Data(2, new BonusTargetData(6, ConditionCheckType.EQUALS), new BonusTargetData(6, ConditionCheckType.NOTEQUALS));
		new BonusLevel1Data(2, new BonusTargetData(7, ConditionCheckType.EQUALS), new BonusTargetData(3, ConditionCheckType.EQUALS));
		new BonusLevel1Data(3, new BonusTargetData(9, ConditionCheckType.EQUALS), new BonusTargetData(9, ConditionCheckType.NOTEQUALS));
		new BonusLevel1Data(3, new BonusTargetData(8, ConditionCheckType.EQUALS), new BonusTargetData(12, ConditionCheckType.EQUALS));
		new BonusLevel1Data(4, new BonusTargetData(11, ConditionCheckType.EQUALS), new BonusTargetData(11, ConditionCheckType.NOTEQUALS));
		new BonusLevel1Data(4, new BonusTargetData(13, ConditionCheckType.EQUALS), new BonusTargetData(7, ConditionCheckType.EQUALS));
	}
}
