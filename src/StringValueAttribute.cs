using System;

/// <summary>
/// A text attached to an enum value, read back with GetStringValue.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class StringValueAttribute : Attribute {
	public string value;

	public StringValueAttribute(string value) {
		this.value = value;
	}
}
