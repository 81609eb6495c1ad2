/// <summary>
/// One move of a level: turns the current number into the next. Throws UnityException when the
/// move is not allowed from that number.
/// </summary>
public delegate long Task(long number);
