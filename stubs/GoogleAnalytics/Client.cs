// Stand-in for the Google Analytics client. It does not reach the real service: it builds each hit
// from the calls and prints it when it is sent.
using System;
using System.Text;

namespace GoogleAnalytics
{
    public static class Client
    {
        static StringBuilder pending;

        /// <summary>Starts an event hit: printed at once when sendNow, else after its AppendData calls, on Send.</summary>
        public static void SendEventHit(string category, string action, string label, int value, bool sendNow)
        {
            if (pending != null) Send();
            pending = new StringBuilder("[Analytics] event " + category + "/" + action + " label=" + label + " value=" + value);
            if (sendNow) Send();
        }

        public static void AppendData(string key, string value)
        {
            if (pending == null)
            {
                Console.WriteLine("[Analytics] data " + key + "=" + value + " dropped: no event hit pending");
                return;
            }
            pending.Append(" " + key + "=" + value);
        }

        public static void Send()
        {
            if (pending == null)
            {
                Console.WriteLine("[Analytics] send: no hit pending");
                return;
            }
            Console.WriteLine(pending.ToString());
            pending = null;
        }

        public static void SendScreenHit(string screenName)
        {
            Console.WriteLine("[Analytics] screen " + screenName);
        }
    }
}
