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
        static readonly SocialAccount account = new SocialAccount("[Facebook]");

        public static void Init(Action onInitialized) { account.init(onInitialized); }
        public static void LogIn(Action<bool> callback) { account.logIn(callback); }
        public static void Like(string pageId, Action<bool> callback) { account.act("like page " + pageId, callback); }
        public static void Share(string message, Action<bool> callback) { account.act("share \"" + message + "\"", callback); }
    }

    public static class TwitterClient
    {
        static readonly SocialAccount account = new SocialAccount("[Twitter]");

        public static void Init(Action onInitialized) { account.init(onInitialized); }
        public static void LogIn(Action<bool> callback) { account.logIn(callback); }
        public static void LogOut() { account.loggedIn = false; Console.WriteLine("[Twitter] logged out"); }
        public static void Post(string status, Action<bool> callback) { account.act("post \"" + status + "\"", callback); }
    }

    /// <summary>One service's session on this device: its log-in and the actions it recorded.</summary>
    class SocialAccount
    {
        readonly string service;
        readonly List<string> actions = new List<string>();
        internal bool loggedIn;

        internal SocialAccount(string service) { this.service = service; }

        static bool Online { get { return Application.internetReachability != NetworkReachability.NotReachable; } }

        internal void init(Action onInitialized)
        {
            EngineHost.post(() =>
            {
                Console.WriteLine(service + " initialized");
                if (onInitialized != null) onInitialized();
            });
        }

        internal void logIn(Action<bool> callback)
        {
            EngineHost.post(() =>
            {
                loggedIn = Online;
                Console.WriteLine(service + " log-in " + (loggedIn ? "succeeded" : "failed: offline"));
                if (callback != null) callback(loggedIn);
            });
        }

        /// <summary>On a later frame: records the action and answers true when logged in and online, else false.</summary>
        internal void act(string what, Action<bool> callback)
        {
            EngineHost.post(() =>
            {
                bool ok = loggedIn && Online;
                if (ok) actions.Add(what);
                Console.WriteLine(service + " " + what + (ok ? ": done" : ": failed, " + (loggedIn ? "offline" : "not logged in")));
                if (callback != null) callback(ok);
            });
        }
    }
}
