using UnityEngine;

/// <summary>
/// One operation of a level: an OperationType with its operand. With wholeNumbersOnly a division
/// that leaves a remainder is refused; a division by zero is always refused.
/// </summary>
public class LevelTaskData {

	private readonly OperationType operationType;
	private readonly long operand;
	private readonly bool wholeNumbersOnly;

	public LevelTaskData(OperationType operationType, long operand, bool wholeNumbersOnly) {
		this.operationType = operationType;
		this.operand = operand;
		this.wholeNumbersOnly = wholeNumbersOnly;
	}

	/// <summary>
	/// The move as a function; it throws UnityException for a move that is not allowed.
	/// </summary>
	public Task getTask() {
		switch (operationType) {
			case OperationType.ADDITION:
				return number => number + operand;
			case OperationType.SUBTRACT:
				return number => number - operand;
			case OperationType.MULTIPLY:
				return number => number * operand;
			default:
				return number => {
					if (operand == 0) {
						throw new UnityException("division by zero");
					}
					if (wholeNumbersOnly && number % operand != 0) {
						throw new UnityException(number + " is not a multiple of " + operand);
					}
					return number / operand;
				};
		}
	}

	/// <summary>
	/// The button label: "+3", "-1", "×2", "÷4".
	/// </summary>
	public string getLabel() {
		switch (operationType) {
			case OperationType.ADDITION:
				return "+" + operand;
			case OperationType.SUBTRACT:
				return "-" + operand;
			case OperationType.MULTIPLY:
				return "×" + operand;
			default:
				return "÷" + operand;
		}
	}

	public override string ToString() {
		return getLabel();
	}
}
