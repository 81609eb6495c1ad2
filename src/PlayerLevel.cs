using UnityEngine;

/// <summary>
/// The player's ranks. Each int value is the points balance that reaches the rank, and the
/// StringValue is its name, localized through Helpers.formatKey.
/// </summary>
public enum PlayerLevel {
	[StringValue("Number Novice")] NOVICE = 0,
	[StringValue("Number Counter")] COUNTER = 300,
	[StringValue("Number Adder")] ADDER = 800,
	[StringValue("Number Multiplier")] MULTIPLIER = 1600,
	[StringValue("Number Divider")] DIVIDER = 3000,
	[StringValue("Number Cruncher")] CRUNCHER = 5000,
	[StringValue("Number Wizard")] WIZARD = 8000,
	[StringValue("Number Genius")] GENIUS = 12000
}
