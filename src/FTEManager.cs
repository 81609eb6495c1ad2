using UnityEngine;

/// <summary>
/// First-time flags: the tutorial level, the first bonus level 1 and 2 rounds. Each flag is saved
/// as soon as it is set; bonus2InstructionTapped is set by the fourth tap of the first bonus 2
/// round and marks that round's instruction done.
/// </summary>
public class FTEManager : MonoBehaviour {

	public static FTEManager instance;

	void Awake() {
		if (instance == null) {
			instance = this;
		}
	}

	public bool isTutorialLevelNotFirstTime {
		get { return DataManager.instance.loadBoolData(DataKey.TUTORIAL_NOT_FIRST_TIME); }
		set { DataManager.instance.saveData(DataKey.TUTORIAL_NOT_FIRST_TIME, value); }
	}

	public bool isBonusLevelNotFirstTime {
		get { return DataManager.instance.loadBoolData(DataKey.BONUS_LEVEL_NOT_FIRST_TIME); }
		set { DataManager.instance.saveData(DataKey.BONUS_LEVEL_NOT_FIRST_TIME, value); }
	}

	public bool isBonusLevel2NotFirstTime {
		get { return DataManager.instance.loadBoolData(DataKey.BONUS_LEVEL_2_NOT_FIRST_TIME); }
		set { DataManager.instance.saveData(DataKey.BONUS_LEVEL_2_NOT_FIRST_TIME, value); }
	}

	private bool instructionTapped;

	public bool bonus2InstructionTapped {
		get { return instructionTapped; }
		set {
			instructionTapped = value;
			if (value) {
				isBonusLevel2NotFirstTime = true;
			}
		}
	}
}
