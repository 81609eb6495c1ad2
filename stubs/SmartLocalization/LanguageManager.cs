// Stand-in for the SmartLocalization package (the game's translated texts). It does not reach the
// real package: it reads the key=value text files that ship with the game under Languages/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SmartLocalization
{
    public class LanguageManager
    {
        static LanguageManager instance;
        Dictionary<string, string> texts = new Dictionary<string, string>();

        public static LanguageManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LanguageManager();
                    instance.LoadedLanguage = "en";
                    instance.ChangeLanguage("en");
                }
                return instance;
            }
        }

        /// <summary>The code of the language whose texts are loaded ("en", "zh-TW", ...).</summary>
        public string LoadedLanguage { get; private set; }

        /// <summary>The text for key in the loaded language; a missing key is logged and gives null.</summary>
        public string GetTextValue(string key)
        {
            string value;
            if (key != null && texts.TryGetValue(key, out value)) return value;
            UnityEngine.Debug.LogWarning("LanguageManager: no text for key \"" + key + "\" in language " + LoadedLanguage);
            return null;
        }

        /// <summary>Loads the texts of that language; a missing language is logged and the current one kept.</summary>
        public void ChangeLanguage(string languageCode)
        {
            string path = Path.Combine(AppContext.BaseDirectory, "Languages", languageCode + ".txt");
            if (!File.Exists(path))
            {
                UnityEngine.Debug.LogError("LanguageManager: no language \"" + languageCode + "\" (" + path + "); keeping " + LoadedLanguage);
                return;
            }
            var loaded = new Dictionary<string, string>();
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.TrimEnd('\r');
                if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                loaded[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Replace("\\n", "\n");
            }
            texts = loaded;
            LoadedLanguage = languageCode;
            Console.WriteLine("[Localization] loaded " + languageCode + ": " + loaded.Count + " texts");
        }
    }
}
