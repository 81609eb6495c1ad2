using System;
using System.Reflection;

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
