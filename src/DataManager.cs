/*
 * Keeps two in-memory dictionaries, each stored in PlayerPrefs as Base64 text of its Helpers byte
 * form and both rewritten after every change. DataKey calls read the save map first and fall back
 * to the local map; string-key calls touch only the local map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The save data. Values under a DataKey go into the save map, which persists through PlayerPrefs
/// and is what CloudDataStore hands to the cloud; values under a plain string key (or saved with
/// addToMap false) stay on this device.
/// </summary>
public class DataManager : MonoBehaviour, IDataManager {

	public static DataManager instance;

	private const string mapPrefsKey = "saveDataMap";
	private const string localPrefsKey = "saveDataLocal";

	private IDictionary map;
	private IDictionary localMap;

	/// <summary>
	/// Only the first instance loads the maps; any later one keeps both null.
	/// </summary>
	void Awake() {
		if (instance == null) {
			instance = this;
			map = loadFromPrefs(mapPrefsKey);
			localMap = loadFromPrefs(localPrefsKey);
		}
	}

	/// <summary>
	/// An empty stored string, or bytes that Helpers turns into null, yields a new empty map.
	/// </summary>
	private static IDictionary loadFromPrefs(string prefsKey) {
		string saved = PlayerPrefs.GetString(prefsKey, string.Empty);
		IDictionary loaded = saved.Length == 0 ? null : Helpers.convertByteArrayToMap(Convert.FromBase64String(saved));
		return loaded ?? new Dictionary<string, object>();
	}

	/// <summary>
	/// Writes both maps in full and flushes, so every save or delete costs a complete rewrite.
	/// </summary>
	private void persist() {
		PlayerPrefs.SetString(mapPrefsKey, Convert.ToBase64String(Helpers.convertMapToByteArray(map)));
		PlayerPrefs.SetString(localPrefsKey, Convert.ToBase64String(Helpers.convertMapToByteArray(localMap)));
		PlayerPrefs.Save();
	}

	public IDictionary getMap() {
		return map;
	}

	/// <summary>
	/// A null map is replaced by an empty one, so the save map is never null after this.
	/// </summary>
	public void setMap(IDictionary newMap) {
		map = newMap ?? new Dictionary<string, object>();
		persist();
	}

	public void saveData<T>(DataKey key, T value, bool addToMap = true) {
		(addToMap ? map : localMap)[key.GetStringValue()] = value;
		persist();
	}

	/// <summary>
	/// addToMap has no effect here: string keys always go to the local map.
	/// </summary>
	public void saveData<T>(string key, T value, bool addToMap = true) {
		localMap[key] = value;
		persist();
	}

	/// <summary>
	/// When both maps hold the name, the save map's value wins.
	/// </summary>
	private object find(DataKey key) {
		string name = key.GetStringValue();
		return map.Contains(name) ? map[name] : (localMap.Contains(name) ? localMap[name] : null);
	}

	private object find(string key) {
		return localMap.Contains(key) ? localMap[key] : null;
	}

	/// <summary>
	/// A missing key gives default(T), so 0, false or null; a stored value Convert can't handle,
	/// such as "abc" read as int, throws instead.
	/// </summary>
	private static T read<T>(object value, Func<object, T> convert) {
		return value == null ? default(T) : convert(value);
	}

	public string loadStringData(DataKey key, bool addMap = true) { return read(find(key), Convert.ToString); }
	public bool loadBoolData(DataKey key) { return read(find(key), Convert.ToBoolean); }
	public int loadIntData(DataKey key) { return read(find(key), Convert.ToInt32); }
	public long loadLongData(DataKey key) { return read(find(key), Convert.ToInt64); }
	public float loadFloatData(DataKey key) { return read(find(key), Convert.ToSingle); }
	public double loadDoubleData(DataKey key) { return read(find(key), Convert.ToDouble); }
	public IDictionary loadDictionaryData(DataKey key) { return find(key) as IDictionary; }
	/// <summary>
	/// Casts without converting: a stored int 5 read as long is not a long, so the result is 0.
	/// </summary>
	public T getData<T>(DataKey key) { return read(find(key), value => value is T ? (T)value : default(T)); }

	/// <summary>
	/// Removes the name from both maps and returns true if either held it; it persists even when
	/// nothing was removed.
	/// </summary>
	public bool deleteData(DataKey key) {
		string name = key.GetStringValue();
		bool removed = map.Contains(name) || localMap.Contains(name);
		map.Remove(name);
		localMap.Remove(name);
		persist();
		return removed;
	}

	public string loadStringData(string key, bool addMap = true) { return read(find(key), Convert.ToString); }
	public bool loadBoolData(string key) { return read(find(key), Convert.ToBoolean); }
	public int loadIntData(string key) { return read(find(key), Convert.ToInt32); }
	public long loadLongData(string key) { return read(find(key), Convert.ToInt64); }
	public float loadFloatData(string key) { return read(find(key), Convert.ToSingle); }
	public double loadDoubleData(string key) { return read(find(key), Convert.ToDouble); }
	public IDictionary loadDictionaryData(string key) { return find(key) as IDictionary; }
	public T getData<T>(string key) { return read(find(key), value => value is T ? (T)value : default(T)); }

	public bool deleteData(string key) {
		bool removed = localMap.Contains(key);
		localMap.Remove(key);
		persist();
		return removed;
	}
}
