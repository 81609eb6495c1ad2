/*
 * Wraps a list of slot numbers and registers it in a static map keyed by those numbers joined as
 * digits.
 */
using System.Collections.Generic;

public class CloudDataObject 
{
    public static Dictionary<string, CloudDataObject> dataObjectsMap = new Dictionary<string, CloudDataObject>();

    private readonly List<int> slotNumbers = new List<int>();

    public CloudDataObject( List<int> slotNumbers )
    {
        this.slotNumbers = slotNumbers;

        // For slots [3, 1, 4] the key is "314", and a later object with the same key replaces the
        // earlier entry.
        string key = string.Empty;
        foreach( int num in slotNumbers )
            key += num;

        dataObjectsMap[key] = this;
    }

    public List<int> getSlots()
    {
        return slotNumbers;
    }
}
