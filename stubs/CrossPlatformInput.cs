// Replacement for the cross-platform input package: the on-screen stick and buttons are the engine
// stand-in's input axes and buttons.
using UnityEngine;

public static class CrossPlatformInput
{
    public static float GetAxis(string axisName) => Input.GetAxis(axisName);

    public static bool GetButtonDown(string buttonName) => Input.GetButtonDown(buttonName);
}
