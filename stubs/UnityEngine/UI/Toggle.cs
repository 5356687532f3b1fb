// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
namespace UnityEngine.UI
{
    public class Toggle : Behaviour
    {
        public bool isOn;
    }
}
