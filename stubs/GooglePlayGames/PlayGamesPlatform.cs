// Stand-in for Google Play Games (sign-in, leaderboards, achievements, saved-game slots). It does not
// reach the real service: scores and achievements are kept in memory, slots in memory and, when
// cloudFile is set, in that JSON file (shared by every process, i.e. "device", that names it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using GooglePlayGames.BasicApi;
using UnityEngine;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

        /// <summary>Set by the host: the file holding the saved-game slots; null keeps them in memory only.</summary>
        public static string cloudFile;

        public class Slot { public long Version { get; set; } public byte[] Data { get; set; } }

        bool signedIn;
        readonly Dictionary<string, long> bestScores = new Dictionary<string, long>();
        readonly Dictionary<string, int> achievementSteps = new Dictionary<string, int>();
        readonly Dictionary<string, double> achievementProgress = new Dictionary<string, double>();
        Dictionary<int, Slot> memorySlots = new Dictionary<int, Slot>();
        readonly Dictionary<int, long> seenVersions = new Dictionary<int, long>(); // per slot, as this device last loaded/saved it

        static bool Offline { get { return Application.internetReachability == NetworkReachability.NotReachable; } }

        public void Authenticate(Action<bool> callback)
        {
            EngineHost.post(() =>
            {
                // Sign-in succeeds here whenever the device is reachable, with no account prompt,
                // while the plugin signs the player in through Google Play Games.
                signedIn = !Offline;
                Console.WriteLine("[PlayGames] sign-in " + (signedIn ? "succeeded" : "failed: offline"));
                if (callback != null) callback(signedIn);
            });
        }

        public void ShowLeaderboardUI(string leaderboardId)
        {
            ShowLeaderboardUI(leaderboardId, LeaderboardTimeSpan.AllTime, null);
        }

        public void ShowLeaderboardUI(string leaderboardId, LeaderboardTimeSpan span, Action<bool> callback)
        {
            // Unlike the plugin, which opens the native leaderboard screen, this stub shows no
            // screen and only prints the best score it has stored for the id.
            if (!signedIn)
            {
                Console.WriteLine("[PlayGames] leaderboard " + leaderboardId + " not shown: not signed in");
                if (callback != null) callback(false);
                return;
            }
            long best;
            Console.WriteLine("[PlayGames] leaderboard " + leaderboardId + " (" + span + "): "
                + (bestScores.TryGetValue(leaderboardId, out best) ? "best " + best : "no score"));
            if (callback != null) callback(true);
        }

        public void ReportScore(long score, string leaderboardId, Action<bool> callback)
        {
            if (!signedIn)
            {
                Console.WriteLine("[PlayGames] score " + score + " for " + leaderboardId + " not reported: not signed in");
                if (callback != null) callback(false);
                return;
            }
            long best;
            if (!bestScores.TryGetValue(leaderboardId, out best) || score > best) bestScores[leaderboardId] = score;
            Console.WriteLine("[PlayGames] score " + score + " reported to " + leaderboardId + "; best " + bestScores[leaderboardId]);
            // The callback runs before ReportScore returns, whereas the plugin calls back only
            // after the service has answered.
            if (callback != null) callback(true);
        }

        public void IncrementAchievement(string achievementId, int steps, Action<bool> callback)
        {
            if (!signedIn)
            {
                Console.WriteLine("[PlayGames] achievement " + achievementId + " not incremented: not signed in");
                if (callback != null) callback(false);
                return;
            }
            int total;
            achievementSteps.TryGetValue(achievementId, out total);
            achievementSteps[achievementId] = total + steps;
            Console.WriteLine("[PlayGames] achievement " + achievementId + " +" + steps + " steps = " + (total + steps));
            if (callback != null) callback(true);
        }

        public void ReportProgress(string achievementId, double progress, Action<bool> callback)
        {
            if (!signedIn)
            {
                Console.WriteLine("[PlayGames] achievement " + achievementId + " progress not reported: not signed in");
                if (callback != null) callback(false);
                return;
            }
            double kept;
            if (!achievementProgress.TryGetValue(achievementId, out kept) || progress > kept) achievementProgress[achievementId] = progress;
            kept = achievementProgress[achievementId];
            Console.WriteLine("[PlayGames] achievement " + achievementId + " progress " + kept + (kept >= 100 ? " (unlocked)" : ""));
            if (callback != null) callback(true);
        }

        public void LoadState(int slot, OnStateLoadedListener listener)
        {
            EngineHost.post(() =>
            {
                if (!signedIn)
                {
                    Console.WriteLine("[PlayGames] load slot " + slot + " failed: not signed in");
                    listener.OnStateLoaded(false, slot, null);
                    return;
                }
                Dictionary<int, Slot> slots = ReadSlots();
                Slot s;
                slots.TryGetValue(slot, out s);
                seenVersions[slot] = s == null ? 0 : s.Version;
                Console.WriteLine("[PlayGames] load slot " + slot + ": " + (s == null || s.Data == null ? "empty" : s.Data.Length + " bytes, version " + s.Version));
                listener.OnStateLoaded(true, slot, s == null ? null : s.Data);
            });
        }

        public void UpdateState(int slot, byte[] data, OnStateLoadedListener listener)
        {
            byte[] local = data == null ? null : (byte[])data.Clone();
            EngineHost.post(() =>
            {
                if (!signedIn)
                {
                    Console.WriteLine("[PlayGames] save slot " + slot + " failed: not signed in");
                    listener.OnStateSaved(false, slot);
                    return;
                }
                Dictionary<int, Slot> slots = ReadSlots();
                Slot s;
                if (!slots.TryGetValue(slot, out s)) slots[slot] = s = new Slot();
                long seen;
                byte[] toStore = local;
                bool conflict = s.Data != null && (!seenVersions.TryGetValue(slot, out seen) || seen != s.Version);
                if (conflict)
                {
                    Console.WriteLine("[PlayGames] conflict in slot " + slot + ": version " + s.Version + " saved elsewhere; asking the game to resolve");
                    toStore = listener.OnStateConflict(slot, local, s.Data) ?? local;
                }
                s.Data = toStore;
                s.Version++;
                seenVersions[slot] = s.Version;
                WriteSlots(slots);
                Console.WriteLine("[PlayGames] save slot " + slot + ": " + (toStore == null ? 0 : toStore.Length) + " bytes, version " + s.Version);
                // As the service does, a resolved conflict hands the resolved data back to the game.
                if (conflict) listener.OnStateLoaded(true, slot, toStore);
                listener.OnStateSaved(true, slot);
            });
        }

        Dictionary<int, Slot> ReadSlots()
        {
            if (cloudFile == null) return memorySlots;
            if (!File.Exists(cloudFile)) return memorySlots = new Dictionary<int, Slot>();
            try
            {
                memorySlots = JsonSerializer.Deserialize<Dictionary<int, Slot>>(File.ReadAllText(cloudFile)) ?? new Dictionary<int, Slot>();
            }
            catch (Exception e)
            {
                Console.WriteLine("[PlayGames] cloud file " + cloudFile + " unreadable (" + e.Message + "); treated as empty");
                memorySlots = new Dictionary<int, Slot>();
            }
            return memorySlots;
        }

        void WriteSlots(Dictionary<int, Slot> slots)
        {
            memorySlots = slots;
            if (cloudFile == null) return;
            string temp = cloudFile + ".tmp" + Environment.ProcessId;
            File.WriteAllText(temp, JsonSerializer.Serialize(slots));
            File.Move(temp, cloudFile, true);
        }
    }
}
