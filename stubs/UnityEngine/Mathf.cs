// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
using System;

namespace UnityEngine
{
    public static class Mathf
    {
        public const float Deg2Rad = (float)(Math.PI / 180);
        public const float Rad2Deg = (float)(180 / Math.PI);

        public static int CeilToInt(float f) => (int)Math.Ceiling(f);
    }
}
