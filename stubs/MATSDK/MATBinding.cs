// Stand-in for the MAT (Mobile App Tracking) attribution SDK. It does not reach the real service:
// it records each call and prints it.
using System;

namespace MATSDK
{
    public class MATEvent
    {
        public string name;
        public int? level;
        public MATEvent(string name) { this.name = name; }
    }

    public static class MATBinding
    {
        static string advertiser;
        static bool automateIap;
        static bool existingUser;
        static int sessions;

        public static void Init(string advertiserId, string conversionKey)
        {
            // The conversion key is ignored here, while the MAT SDK uses it with the advertiser ID
            // to identify the app to the service.
            advertiser = advertiserId;
            Console.WriteLine("[MAT] init advertiser=" + advertiserId);
        }

        public static void AutomateIapEventMeasurement(bool automate)
        {
            automateIap = automate;
            Console.WriteLine("[MAT] automate IAP measurement=" + automate);
        }

        public static void SetExistingUser(bool existing)
        {
            existingUser = existing;
            Console.WriteLine("[MAT] existing user=" + existing);
        }

        public static void MeasureSession()
        {
            sessions++;
            Console.WriteLine("[MAT] session measured");
        }

        public static void MeasureEvent(MATEvent e)
        {
            Console.WriteLine("[MAT] event " + e.name + (e.level.HasValue ? " level=" + e.level.Value : ""));
        }

        public static void MeasureEvent(string eventName)
        {
            Console.WriteLine("[MAT] event " + eventName);
        }
    }
}
