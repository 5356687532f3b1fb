// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }
}
