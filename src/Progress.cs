using System.Collections.Generic;

/// <summary>
/// The completion rule of an achievement that the game checks: ONE_TIME or INCREMENT, what its
/// target counts and the steps an increment adds.
/// </summary>
public class Progress {

	private static readonly Dictionary<string, Progress> progressMap = new Dictionary<string, Progress>();

	public readonly string ID;
	public readonly ProgressType type;
	public readonly ProgressUnit progressUnit;
	public readonly long target;
	public readonly int increment;

	static Progress() {
		// A new best points score, and a three-star new best in a second or less.
		new Progress(ProgressConstant.NUMBER_EXPERIENCE, ProgressType.INCREMENT, ProgressUnit.EVENT, 0, 1);
		new Progress(ProgressConstant.MAXIMUM_POINTS, ProgressType.ONE_TIME, ProgressUnit.EVENT, 0, 0);
		// Three stars on the third play; the third play without ever getting three.
		new Progress(ProgressConstant.THIRD_TIMES_A_CHARM, ProgressType.ONE_TIME, ProgressUnit.STARS, 3, 0);
		new Progress(ProgressConstant.AN_ASIAN_FATHERS_DISOWNMENT, ProgressType.ONE_TIME, ProgressUnit.EVENT, 0, 0);
		// Time targets in seconds: the lower the better.
		new Progress(ProgressConstant.NUMBER_NINJA, ProgressType.INCREMENT, ProgressUnit.TIME, 5, 1);
		new Progress(ProgressConstant.THE_QUICKSOLVER, ProgressType.ONE_TIME, ProgressUnit.TIME, 3, 0);
		new Progress(ProgressConstant.ARTIFICAL_INTELLIGENCE, ProgressType.ONE_TIME, ProgressUnit.TIME, 2, 0);
		// Three stars at the first try, counted.
		new Progress(ProgressConstant.NUMBER_GENIUS, ProgressType.INCREMENT, ProgressUnit.STARS, 3, 1);
	}

	private Progress(string id, ProgressType type, ProgressUnit progressUnit, long target, int increment) {
		ID = id;
		this.type = type;
		this.progressUnit = progressUnit;
		this.target = target;
		this.increment = increment;
		progressMap[id] = this;
	}

	public static Progress getProgress(string id) {
		return progressMap.ContainsKey(id) ? progressMap[id] : null;
	}
}
