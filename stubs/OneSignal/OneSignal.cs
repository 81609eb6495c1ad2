// Stand-in for the OneSignal push-notification service. It does not reach the real service: it
// records each tag and prints it.
using System;
using System.Collections.Generic;

public static class OneSignal
{
    static readonly Dictionary<string, string> tags = new Dictionary<string, string>();

    public static void SendTag(string key, string value)
    {
        tags[key] = value;
        Console.WriteLine("[OneSignal] tag " + key + "=" + value);
    }
}
