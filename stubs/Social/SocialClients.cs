// Stand-in for the Facebook and Twitter services that FBManager and TwitterManager talk to. It does
// not reach either service: log-in succeeds locally unless offline, and each like, share or post is
// recorded and printed. Every answer comes on a later frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SocialServices
{
    public static class FacebookClient
    {
        static readonly List<string> actions = new List<string>();

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn { get; private set; }

        public static void Init(Action onInitialized)
        {
            EngineHost.post(() =>
            {
                IsInitialized = true;
                Console.WriteLine("[Facebook] initialized");
                if (onInitialized != null) onInitialized();
            });
        }

        public static void LogIn(Action<bool> callback)
        {
            EngineHost.post(() =>
            {
                IsLoggedIn = SocialNet.Online;
                Console.WriteLine("[Facebook] log-in " + (IsLoggedIn ? "succeeded" : "failed: offline"));
                if (callback != null) callback(IsLoggedIn);
            });
        }

        public static void LogOut()
        {
            IsLoggedIn = false;
            Console.WriteLine("[Facebook] logged out");
        }

        public static void Like(string pageId, Action<bool> callback)
        {
            SocialNet.Act("[Facebook]", "like page " + pageId, () => IsLoggedIn, actions, callback);
        }

        public static void Share(string message, Action<bool> callback)
        {
            SocialNet.Act("[Facebook]", "share \"" + message + "\"", () => IsLoggedIn, actions, callback);
        }
    }

    public static class TwitterClient
    {
        static readonly List<string> posts = new List<string>();

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn { get; private set; }

        public static void Init(Action onInitialized)
        {
            EngineHost.post(() =>
            {
                IsInitialized = true;
                Console.WriteLine("[Twitter] initialized");
                if (onInitialized != null) onInitialized();
            });
        }

        public static void LogIn(Action<bool> callback)
        {
            EngineHost.post(() =>
            {
                IsLoggedIn = SocialNet.Online;
                Console.WriteLine("[Twitter] log-in " + (IsLoggedIn ? "succeeded" : "failed: offline"));
                if (callback != null) callback(IsLoggedIn);
            });
        }

        public static void LogOut()
        {
            IsLoggedIn = false;
            Console.WriteLine("[Twitter] logged out");
        }

        public static void Post(string status, Action<bool> callback)
        {
            SocialNet.Act("[Twitter]", "post \"" + status + "\"", () => IsLoggedIn, posts, callback);
        }
    }

    static class SocialNet
    {
        internal static bool Online { get { return Application.internetReachability != NetworkReachability.NotReachable; } }

        /// <summary>On a later frame: records the action and answers true when logged in and online, else false.</summary>
        internal static void Act(string service, string what, Func<bool> loggedIn, List<string> record, Action<bool> callback)
        {
            EngineHost.post(() =>
            {
                bool ok = loggedIn() && Online;
                if (ok) record.Add(what);
                Console.WriteLine(service + " " + what + (ok ? ": done" : ": failed, " + (loggedIn() ? "offline" : "not logged in")));
                if (callback != null) callback(ok);
            });
        }
    }
}
