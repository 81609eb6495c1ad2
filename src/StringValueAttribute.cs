using System;
using System.Reflection;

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

public static class StringValueExtensions {
	/// <summary>
	/// The StringValue of an enum value, or null when it has none.
	/// </summary>
	public static string GetStringValue(this Enum value) {
		FieldInfo field = value.GetType().GetField(value.ToString());
		if (field == null) {
			return null;
		}
		StringValueAttribute[] attributes = (StringValueAttribute[])field.GetCustomAttributes(typeof(StringValueAttribute), false);
		return attributes.Length > 0 ? attributes[0].value : null;
	}
}
