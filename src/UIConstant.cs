/*
 * Each value carries its English text as a StringValue, which is read back with GetStringValue,
 * and TwitterManager.tweet posts that text for whichever value it is given.
 */
using UnityEngine;

/// <summary>
/// Texts the game shows. Win messages are grouped by star count and localized through
/// Helpers.formatKey of their lower-cased text.
/// </summary>
public enum UIConstant {
	/// <summary>
	/// Names follow LEVEL_END_&lt;stars&gt;_&lt;index&gt;, and the groups for zero, one, two and
	/// three stars hold three, three, four and six messages.
	/// </summary>
	[StringValue("Phew, made it")] LEVEL_END_ZERO_ONE,
	[StringValue("Solved at last")] LEVEL_END_ZERO_TWO,
	[StringValue("Better late than never")] LEVEL_END_ZERO_THREE,
	[StringValue("Not bad")] LEVEL_END_ONE_ONE,
	[StringValue("Good start")] LEVEL_END_ONE_TWO,
	[StringValue("You got there")] LEVEL_END_ONE_THREE,
	[StringValue("Well done")] LEVEL_END_TWO_ONE,
	[StringValue("Nice work")] LEVEL_END_TWO_TWO,
	[StringValue("Great")] LEVEL_END_TWO_THREE,
	[StringValue("Sharp thinking")] LEVEL_END_TWO_FOUR,
	[StringValue("Perfect")] LEVEL_END_THREE_ONE,
	[StringValue("Brilliant")] LEVEL_END_THREE_TWO,
	[StringValue("Genius")] LEVEL_END_THREE_THREE,
	[StringValue("Flawless")] LEVEL_END_THREE_FOUR,
	[StringValue("Superb")] LEVEL_END_THREE_FIVE,
	[StringValue("Outstanding")] LEVEL_END_THREE_SIX,
	[StringValue("I am turning numbers into numbers with four swipes. Can you beat my score?")] PROMO_MSG,
	[StringValue("Purchase cancelled")] PURCHASE_CANCELLED,
	[StringValue("Thank you! Premium is yours")] PURCHASE_DONE
}
