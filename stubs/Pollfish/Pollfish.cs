// Stand-in for the Pollfish survey service (Prime31 plugin). It does not reach the real service: a
// survey becomes available on a later frame when online, and it calls back by method name on the
// GameObject named through SetEventObjectPollfish, as the plugin does.
using System;
using UnityEngine;

namespace Prime31
{
    public static class Pollfish
    {
        const string surveyInfo = "0,50"; // playful survey, price
        static string eventObjectName;
        static bool initialized, surveyAvailable, surveyOpen;

        static bool Online { get { return Application.internetReachability != NetworkReachability.NotReachable; } }

        public static void PollfishInitFunction(int position, int padding, string apiKey, bool debugMode, bool customMode)
        {
            initialized = true;
            Console.WriteLine("[Pollfish] init position=" + position + " padding=" + padding + " debug=" + debugMode + " custom=" + customMode);
            EngineHost.post(LookForSurvey);
        }

        public static void SetEventObjectPollfish(string gameObjectName)
        {
            eventObjectName = gameObjectName;
            Console.WriteLine("[Pollfish] callbacks go to " + gameObjectName);
        }

        public static void ShowPollfish()
        {
            if (!initialized || surveyOpen) return;
            if (!surveyAvailable)
            {
                Console.WriteLine("[Pollfish] show: no survey available");
                EngineHost.post(() => CallBack("userNotEligible", null));
                return;
            }
            surveyAvailable = false;
            surveyOpen = true;
            CallBack("surveyOpened", null);
            // Unlike Pollfish, where the user takes the survey, this stub completes it on its own
            // two seconds later with the fixed surveyInfo, then looks for a new survey five
            // seconds after that.
            EngineHost.post(() =>
            {
                surveyOpen = false;
                CallBack("surveyCompleted", surveyInfo);
                CallBack("surveyClosed", null);
                EngineHost.post(LookForSurvey, 5f);
            }, 2f);
        }

        public static void HidePollfish()
        {
            // This only prints, while the plugin hides the Pollfish panel.
            Console.WriteLine("[Pollfish] panel hidden");
        }

        static void LookForSurvey()
        {
            surveyAvailable = Online;
            if (surveyAvailable) CallBack("surveyReceived", surveyInfo);
            else CallBack("surveyNotAvailable", null);
        }

        static void CallBack(string method, string argument)
        {
            Console.WriteLine("[Pollfish] " + method + (argument == null ? "" : " " + argument));
            GameObject target = eventObjectName == null ? null : GameObject.Find(eventObjectName);
            if (target == null)
            {
                Console.WriteLine("[Pollfish] " + method + " not delivered: no GameObject named " + eventObjectName);
                return;
            }
            target.SendMessage(method, argument);
        }
    }
}
