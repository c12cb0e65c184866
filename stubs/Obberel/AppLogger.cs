// Stand-in for Obberel.AppLogger, the analytics/crash-report SDK: nothing is sent anywhere; each call is recorded
// in memory (Events) and written to the console.
using System;
using System.Collections.Generic;

namespace Obberel
{
    public static class AppLogger
    {
        public static readonly List<string> Events = new List<string>();

        public static void init(string appKey, string channel) { Add("init(" + appKey + ", " + channel + ")"); }
        public static void enableCrashReport() { Add("enableCrashReport()"); }
        public static void onStart() { Add("onStart()"); }
        public static void onEnd() { Add("onEnd()"); }
        public static void onExit() { Add("onExit()"); }
        public static void onEvent(string eventId, string label) { Add("onEvent(" + eventId + ", " + label + ")"); }

        static void Add(string call)
        {
            lock (Events)
                Events.Add(call);
            Console.WriteLine("[AppLogger] " + call);
        }
    }
}
