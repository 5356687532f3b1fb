// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
// The device: the host sets what the player holds and presses; "down" lasts one frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), pressed = new HashSet<KeyCode>();
        static readonly HashSet<string> buttonsPressed = new HashSet<string>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        static readonly bool[] mouseHeld = new bool[3], mousePressed = new bool[3];

        public static Vector3 mousePosition;
        public static bool multiTouchEnabled;

        // A finger on the screen (the on-screen stick too) holds mouse button 0, as Unity's touch input does.
        public static bool anyKey => held.Count > 0 || mouseHeld[0] || mouseHeld[1] || mouseHeld[2];

        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float value) ? value : 0f;
        public static bool GetButtonDown(string buttonName) => buttonsPressed.Contains(buttonName);
        public static bool GetMouseButtonDown(int button) => mousePressed[button];

        public static void SetKey(KeyCode key, bool down)
        {
            if (!down)
                held.Remove(key);
            else if (held.Add(key))
                pressed.Add(key);
        }

        public static void SetMouseButton(int button, bool down)
        {
            mousePressed[button] = down && !mouseHeld[button];
            mouseHeld[button] = down;
        }

        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        public static void PressButton(string buttonName) => buttonsPressed.Add(buttonName);

        // Lets go of every key, button and axis.
        public static void ResetInputAxes()
        {
            held.Clear();
            axes.Clear();
            mouseHeld[0] = mouseHeld[1] = mouseHeld[2] = false;
            EndFrame();
        }

        internal static void EndFrame()
        {
            pressed.Clear();
            buttonsPressed.Clear();
            mousePressed[0] = mousePressed[1] = mousePressed[2] = false;
        }
    }
}
