// Replacement for the CnControls on-screen joystick package: the stick's axes are the engine
// stand-in's input axes.
using UnityEngine;

namespace CnControls
{
    public static class CnInputManager
    {
        public static float GetAxis(string axisName) => Input.GetAxis(axisName);
    }
}
