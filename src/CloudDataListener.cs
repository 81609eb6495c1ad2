/*
 * Handles Google Play Games saved-state callbacks. It logs save results, decodes loaded bytes into
 * a map and passes either the map or a failure to CloudDataStore. On a conflict it merges the
 * local and server copies. The merge uses whichever side is non-empty; when both have data it
 * builds a new map key by key. Numbers take the larger value, booleans are ORed, nested maps are
 * merged entry by entry, and any other value keeps the local copy. The result is encoded back to
 * bytes and returned as the state that resolves the conflict.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GooglePlayGames.BasicApi;

public class CloudDataListener : OnStateLoadedListener
{

    public void OnStateSaved(bool success, int slot) {
        if (success)
            Debug.Log($"slot: {slot} saved");
        else
            Debug.Log($"slot: {slot} save failed");
    }

    /// <summary>
    /// Reports failure on null data, an unsuccessful load or bytes that decode to no map.
    /// </summary>
    public void OnStateLoaded(bool success, int slot, byte[] data) {
        if (data == null) {
            Debug.LogError($"Data loaded? {success} for slot: {slot}");
            CloudDataStore.instance.invokeDataLoadFail();
        } else {
            if (success) {
                IDictionary cloudData = Helpers.convertByteArrayToMap(data);
                if (cloudData != null)
                    CloudDataStore.instance.invokeDataLoadedEvent(cloudData);
                else
                    CloudDataStore.instance.invokeDataLoadFail();
            } else {
                CloudDataStore.instance.invokeDataLoadFail();
            }
        }
    }

    public byte[] OnStateConflict(int slot, byte[] local, byte[] server) {

        // Listeners are told this load failed before the conflict is resolved. The merged bytes
        // returned below are the outcome of the conflict.
        CloudDataStore.instance.invokeDataLoadFail();

        IDictionary localData = Helpers.convertByteArrayToMap(local);
        IDictionary cloudData = Helpers.convertByteArrayToMap(server);
        IDictionary dataToUse = decideDataToUse(cloudData, localData);
        return Helpers.convertMapToByteArray(dataToUse);
    }

    /// <summary>
    /// An empty or null cloud map returns the local map, even when the local map is null too.
    /// Otherwise an empty or null local map returns the cloud map, and only two non-empty maps are
    /// merged.
    /// </summary>
    public static IDictionary decideDataToUse(IDictionary cloudData, IDictionary localData) {
        if (cloudData == null || cloudData.Count == 0) {
            return localData;
        } else if (localData == null || localData.Count == 0) {
            return cloudData;
        } else {
            return mergeData(localData, cloudData);
        }
    }

    /// <summary>
    /// Visits local keys and then cloud keys. mergeMaps skips keys already in the result, so each
    /// key is merged once, and keys present on one side only are copied as they are.
    /// </summary>
    static IDictionary mergeData(IDictionary localData, IDictionary cloudData) {
        IDictionary dataToUseFinally = new Dictionary<string, object>(128);

        foreach (string key in localData.Keys)
            mergeMaps(cloudData, localData, key, dataToUseFinally);
        foreach (string key in cloudData.Keys)
            mergeMaps(cloudData, localData, key, dataToUseFinally);

        return dataToUseFinally;

    }

    static void mergeMaps(IDictionary cloudData, IDictionary localData, string key, IDictionary mergedData) {

        try {

            // Each type branch picks the larger number, ORs the flags, or merges the dictionaries;
            // any other value keeps the local one. The cloud value's type decides the branch.
            if (mergedData.Contains(key))
                return;

            // Else, if map contains the key do the appropriate thing(selection criteria for now is that which has the greater value for that key)
            if (cloudData.Contains(key) && localData.Contains(key) && localData[key] != null) {

                // Merge dictionary if both are IDictionary
                if (cloudData[key] is IDictionary) {
                    // If the local value is not an IDictionary, the cast fails. The error is
                    // logged and the key is left out of the merged map.
                    try {
                        mergedData.Add(key, getMergedValue((IDictionary)cloudData[key], (IDictionary)localData[key]));
                    } catch (System.InvalidCastException) {
                        Debug.LogError("Cast failed for " + key + " to type IDictionary from cloudType " + cloudData[key].GetType() + " localType " + localData[key].GetType());
                    }
                } else if (cloudData[key] is int && !(localData[key] is long)) {
                    try {
                        mergedData.Add(key, getMergedValue((int)cloudData[key], (int)localData[key]));
                    } catch (System.InvalidCastException) {
                        Debug.LogError("Cast failed " + key + " to type Int32 from cloudType " + cloudData[key].GetType() + " localType " + localData[key].GetType());
                    }
                } else if (cloudData[key] is long || cloudData[key] is int) {
                    try {
                        mergedData.Add(key, getMergedValue(System.Convert.ToInt64(cloudData[key]), localData[key] is int ? (int)localData[key] : (long)localData[key]));
                    } catch (System.InvalidCastException) {
                        Debug.LogError("Cast failed for " + key + " to type Int64 from cloudType " + cloudData[key].GetType() + " localType " + localData[key].GetType());
                    }
                } else if (cloudData[key] is float) {
                    try {
                        mergedData.Add(key, getMergedValue((float)cloudData[key], (float)localData[key]));
                    } catch (System.InvalidCastException) {
                        Debug.LogError("Cast failed for " + key + " to type float from cloudType " + cloudData[key].GetType() + " localType " + localData[key].GetType());
                    }
                } else if (cloudData[key] is double) {
                    try {
                        mergedData.Add(key, getMergedValue((double)cloudData[key], (double)localData[key]));
                    } catch (System.InvalidCastException) {
                        Debug.LogError("Cast failed for " + key + " to type double from cloudType " + cloudData[key].GetType() + " localType " + localData[key].GetType());
                    }
                } else if (cloudData[key] is bool) {
                    try {
                        mergedData.Add(key, getMergedValue((bool)cloudData[key], (bool)localData[key]));
                    } catch (System.InvalidCastException) {
                        Debug.LogError("Cast failed for " + key + " to type boolean from cloudType " + cloudData[key].GetType() + " localType " + localData[key].GetType());
                    }
                } else {
                    // Strings and any other types keep the local value without comparing.
                    mergedData.Add(key, localData[key]);
                }
            } else if (cloudData.Contains(key)) {
                // Also taken when the local side holds the key with a null value, so a non-null
                // cloud value replaces it.
                mergedData.Add(key, cloudData[key]);
            } else if (localData.Contains(key)) {
                mergedData.Add(key, localData[key]);
            }
        } catch (System.NullReferenceException) {
            Debug.LogError("NullReferenceException for key " + key + " cloudValue = " + cloudData[key] + " localValue = " + localData[key]);
        }

    }

    /// <summary>
    /// When either side is empty, the other dictionary object itself is returned. Otherwise
    /// localValue is changed in place: keys found only in the cloud are added, and a local entry is
    /// replaced when the cloud entry is larger. Both are unboxed as long, so values of another type
    /// throw InvalidCastException, which the caller logs. Example: local {a:3} and cloud {a:5, b:1}
    /// give {a:5, b:1}.
    /// </summary>
    static IDictionary getMergedValue(IDictionary cloudValue, IDictionary localValue) {
        IDictionary mergedValue = new Dictionary<string, long>();
        if (cloudValue.Count == 0) {
            mergedValue = localValue;
        } else if (localValue.Count == 0) {
            mergedValue = cloudValue;
        } else {
            mergedValue = localValue;
            foreach (string key in cloudValue.Keys) {
                if (!mergedValue.Contains(key)) {
                    mergedValue.Add(key, cloudValue[key]);
                } else if ((long)mergedValue[key] < (long)cloudValue[key]) {
                    mergedValue[key] = cloudValue[key];
                }
            }
        }

        return mergedValue;
    }

    /// <summary>
    /// Takes the larger value; on a tie the local value is returned, for example 4 and 4 give the
    /// local 4.
    /// </summary>
    static int getMergedValue(int cloudValue, int localValue) {
        return cloudValue > localValue ? cloudValue : localValue;
    }

    static long getMergedValue(long cloudValue, long localValue) {
        return cloudValue > localValue ? cloudValue : localValue;
    }

    /// <summary>
    /// Any comparison with NaN is false, so a NaN on the cloud side yields the local value.
    /// </summary>
    static float getMergedValue(float cloudValue, float localValue) {
        return cloudValue > localValue ? cloudValue : localValue;
    }

    static double getMergedValue(double cloudValue, double localValue) {
        return cloudValue > localValue ? cloudValue : localValue;
    }

    /// <summary>
    /// A flag that is true on either side stays true after the merge.
    /// </summary>
    static bool getMergedValue(bool cloudValue, bool localValue) {
        return cloudValue || localValue;
    }
}
