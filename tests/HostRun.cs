using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

// Runs the built start in a process of its own with a command script and returns what it printed:
// the game keeps static state for the life of a process, as on a phone.
public static class HostRun
{
    static readonly string testOutput = AppContext.BaseDirectory;
    // tests/bin/<Configuration>/net10.0/ -> the repository root and the configuration.
    static readonly string configuration = new DirectoryInfo(testOutput).Parent.Name;
    static readonly string root = new DirectoryInfo(testOutput).Parent.Parent.Parent.Parent.FullName;

    public static string Run(string script, params string[] options)
    {
        return run(Path.Combine(root, "host", "bin", configuration, "net10.0", "Host.dll"), script, options);
    }

    /// <summary>The start with the billing stand-in answering paid (the tests' own call).</summary>
    public static string RunPaid(string script, params string[] options)
    {
        return run(Path.Combine(root, "tests", "PaidRun", "bin", configuration, "net10.0", "PaidRun.dll"), script, options);
    }

    /// <summary>A fresh file path for --prefs or --cloud.</summary>
    public static string TempFile(string name)
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return Path.Combine(dir, name);
    }

    /// <summary>
    /// A prefs file for --prefs holding the given PlayerPrefs entries (JSON members such as
    /// "\"key\":{\"type\":\"int\",\"value\":1}") and, when given, the game's save map in its own encoding.
    /// </summary>
    public static string Prefs(Dictionary<string, object> saveMap, params string[] entries)
    {
        List<string> members = new List<string>(entries);
        if (saveMap != null)
            members.Add("\"saveDataMap\":{\"type\":\"string\",\"value\":\"" + Convert.ToBase64String(Helpers.convertMapToByteArray(saveMap)) + "\"}");
        string file = TempFile("prefs.json");
        File.WriteAllText(file, "{" + string.Join(",", members) + "}");
        return file;
    }

    static string run(string dll, string script, string[] options)
    {
        string scriptFile = TempFile("script.txt");
        File.WriteAllText(scriptFile, script);
        ProcessStartInfo info = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
        info.ArgumentList.Add(dll);
        foreach (string option in options) info.ArgumentList.Add(option);
        info.ArgumentList.Add(scriptFile);
        using (Process process = Process.Start(info))
        {
            var error = process.StandardError.ReadToEndAsync();
            string output = process.StandardOutput.ReadToEnd();
            if (!process.WaitForExit(300000)) { process.Kill(); throw new TimeoutException(script); }
            return output + error.Result;
        }
    }

    /// <summary>The start reading commands from standard input, so that a test can run another start
    /// (another device) while this one waits.</summary>
    public static Live Start(params string[] options)
    {
        ProcessStartInfo info = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
        info.ArgumentList.Add(Path.Combine(root, "host", "bin", configuration, "net10.0", "Host.dll"));
        foreach (string option in options) info.ArgumentList.Add(option);
        return new Live(Process.Start(info));
    }

    public sealed class Live
    {
        readonly Process process;
        readonly System.Text.StringBuilder output = new System.Text.StringBuilder();
        int printsSent, printsRead;

        internal Live(Process process)
        {
            this.process = process;
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (output) { output.AppendLine(e.Data); if (e.Data == "> print") printsRead++; } };
            process.ErrorDataReceived += (sender, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
        }

        /// <summary>Sends the commands and a `print`, and returns once the start has run them.</summary>
        public void Send(string script)
        {
            process.StandardInput.Write(script + "\nprint\n");
            process.StandardInput.Flush();
            printsSent++;
            DateTime end = DateTime.Now.AddMinutes(2);
            while (true)
            {
                lock (output) if (printsRead >= printsSent) return;
                if (DateTime.Now > end) { process.Kill(); throw new TimeoutException(script); }
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Ends the input and returns everything the start printed.</summary>
        public string Finish()
        {
            process.StandardInput.Close();
            if (!process.WaitForExit(300000)) { process.Kill(); throw new TimeoutException("live start"); }
            process.WaitForExit();
            lock (output) return output.ToString();
        }
    }

    /// <summary>The lines printed by the nth `print` (0 = first, -1 = last).</summary>
    public static List<string> Print(string output, int n = -1)
    {
        List<List<string>> prints = new List<List<string>>();
        List<string> current = null;
        foreach (string line in output.Split('\n').Select(l => l.TrimEnd('\r')))
        {
            if (line.StartsWith("> ")) current = line == "> print" ? new List<string>() : null;
            if (current != null && line == "> print") prints.Add(current);
            else if (current != null) current.Add(line);
        }
        return prints[n < 0 ? prints.Count + n : n];
    }

    /// <summary>The value after "key: " in a print, or null.</summary>
    public static string Value(List<string> print, string key)
    {
        string line = print.FirstOrDefault(l => l.StartsWith(key + ": "));
        return line == null ? null : line.Substring(key.Length + 2);
    }
}
