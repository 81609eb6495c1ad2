using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Small shared routines: localization keys, the bonus divisibility rule, the typed byte encoding
/// of the save map, tolerant comparisons and tagged children.
/// </summary>
public static class Helpers {

	/// <summary>
	/// The localization key of a text: trimmed, lower case, spaces as underscores.
	/// </summary>
	public static string formatKey(string text) {
		return text.Trim().ToLower().Replace(' ', '_');
	}

	public static bool checkDivisibilityCondition(int value, BonusTargetData targetData) {
		return checkDivisibilityCondition(value, targetData.getCheckType(), targetData.getDivisor());
	}

	/// <summary>
	/// EQUALS holds for multiples of divisor, NOTEQUALS for the other numbers.
	/// </summary>
	public static bool checkDivisibilityCondition(int value, ConditionCheckType checkType, int divisor) {
		bool isMultiple = value % divisor == 0;
		return checkType.Equals(ConditionCheckType.EQUALS) ? isMultiple : !isMultiple;
	}

	// One tag byte per value keeps the types apart, as CloudDataListener's merge compares them.
	private const byte intTag = 1, longTag = 2, floatTag = 3, doubleTag = 4, boolTag = 5, stringTag = 6, mapTag = 7;

	public static byte[] convertMapToByteArray(IDictionary map) {
		using (MemoryStream stream = new MemoryStream()) {
			using (BinaryWriter writer = new BinaryWriter(stream)) {
				writeMap(writer, map ?? new Dictionary<string, object>());
			}
			return stream.ToArray();
		}
	}

	/// <summary>
	/// Null for null or empty bytes, and for bytes that are not such a map (logged).
	/// </summary>
	public static IDictionary convertByteArrayToMap(byte[] data) {
		if (data == null || data.Length == 0) {
			return null;
		}
		try {
			using (BinaryReader reader = new BinaryReader(new MemoryStream(data))) {
				return readMap(reader);
			}
		} catch (Exception e) when (e is EndOfStreamException || e is InvalidDataException || e is IOException) {
			Debug.LogError("Save data could not be read: " + e.Message);
			return null;
		}
	}

	private static void writeMap(BinaryWriter writer, IDictionary map) {
		writer.Write(map.Count);
		foreach (DictionaryEntry entry in map) {
			writer.Write(entry.Key.ToString());
			object value = entry.Value;
			if (value is int) { writer.Write(intTag); writer.Write((int)value); }
			else if (value is long) { writer.Write(longTag); writer.Write((long)value); }
			else if (value is float) { writer.Write(floatTag); writer.Write((float)value); }
			else if (value is double) { writer.Write(doubleTag); writer.Write((double)value); }
			else if (value is bool) { writer.Write(boolTag); writer.Write((bool)value); }
			else if (value is IDictionary) { writer.Write(mapTag); writeMap(writer, (IDictionary)value); }
			else { writer.Write(stringTag); writer.Write(value == null ? string.Empty : value.ToString()); }
		}
	}

	private static IDictionary readMap(BinaryReader reader) {
		int count = reader.ReadInt32();
		Dictionary<string, object> map = new Dictionary<string, object>(count);
		for (int i = 0; i < count; i++) {
			string key = reader.ReadString();
			byte tag = reader.ReadByte();
			switch (tag) {
				case intTag: map[key] = reader.ReadInt32(); break;
				case longTag: map[key] = reader.ReadInt64(); break;
				case floatTag: map[key] = reader.ReadSingle(); break;
				case doubleTag: map[key] = reader.ReadDouble(); break;
				case boolTag: map[key] = reader.ReadBoolean(); break;
				case stringTag: map[key] = reader.ReadString(); break;
				case mapTag: map[key] = readMap(reader); break;
				default: throw new InvalidDataException("unknown value tag " + tag);
			}
		}
		return map;
	}

	public static bool areApproximatelyEqual(Color first, Color second, float tolerance) {
		return Mathf.Abs(first.r - second.r) <= tolerance && Mathf.Abs(first.g - second.g) <= tolerance
			&& Mathf.Abs(first.b - second.b) <= tolerance && Mathf.Abs(first.a - second.a) <= tolerance;
	}

	public static bool areApproximatelyEqual(float first, float second, float tolerance) {
		return Mathf.Abs(first - second) <= tolerance;
	}

	/// <summary>
	/// The descendants of parent with the tag, in hierarchy order; inactive ones only when asked.
	/// </summary>
	public static List<GameObject> getGameObjectsWithTag(GameObject parent, string tag, bool includeInactive) {
		List<GameObject> found = new List<GameObject>();
		foreach (Transform child in parent.transform) {
			if (!includeInactive && !child.gameObject.activeSelf) {
				continue;
			}
			if (child.gameObject.CompareTag(tag)) {
				found.Add(child.gameObject);
			}
			found.AddRange(getGameObjectsWithTag(child.gameObject, tag, includeInactive));
		}
		return found;
	}
}
