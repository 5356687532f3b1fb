// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
// The log goes to standard error, as a player's log file would.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
    }
}
