using System.Collections.Generic;


/// <summary>
/// Inherits Dictionary. TKey is first key, TValue is second key that goes to class T.
/// </summary>
/// <typeparam name="T1"> - TKey is first key.</typeparam>
/// <typeparam name="T2"> - TValue is second key.</typeparam>
/// <typeparam name="T3"> - class.</typeparam>
public class MultiKeyDictionary<T1, T2, T3> : Dictionary<T1, Dictionary<T2, T3>>
{
    /// <summary>
    /// Safe version of "this" word in C#. Automatically creates internal type if it is not defined.
    /// Pass on first key (will be created if not yet in this dictionary) and second key.
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public new Dictionary<T2, T3> this[T1 key]
    {
        // Reading an unknown first key adds an empty inner dictionary, so lookups alone increase
        // Count.
        get
        {
            if (!this.ContainsKey(key))
                this.Add(key, new Dictionary<T2, T3>());
            Dictionary<T2, T3> result;
            TryGetValue(key, out result);
            return result;
        }
    }

    /// <summary>
    /// Unlike the indexer, this never adds entries and returns false when the first key is absent.
    /// </summary>
    public bool ContainsKey(T1 key1, T2 key2)
    {
        Dictionary<T2, T3> result;
        TryGetValue(key1, out result);
        if (result == null) return false;
        return result.ContainsKey(key2);
    }
}
