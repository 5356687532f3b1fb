// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
namespace UnityEngine
{
    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }
}
