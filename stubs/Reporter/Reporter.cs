// Stand-in for the third-party in-game log viewer "Reporter". It reaches no service: it captures the
// game's log lines and, instead of drawing them, prints a one-line summary when new lines came in.
using System;
using UnityEngine;

public class Reporter : MonoBehaviour
{
    int logs, warnings, errors;
    string lastLine;
    bool newLines;

    void OnEnable() { Application.logMessageReceived += Capture; }

    void OnDisable() { Application.logMessageReceived -= Capture; }

    void Capture(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Warning) warnings++;
        else if (type == LogType.Log) logs++;
        else errors++;
        lastLine = condition;
        newLines = true;
    }

    /// <summary>Called each frame by ReporterGUI.OnGUI; prints the summary when lines were captured since the last draw.</summary>
    public void OnGUIDraw()
    {
        if (!newLines) return;
        newLines = false;
        Console.WriteLine("[Reporter] " + logs + " logs, " + warnings + " warnings, " + errors + " errors; last: " + lastLine);
    }
}
