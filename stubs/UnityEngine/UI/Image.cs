// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public float fillAmount = 1f;
        public Sprite sprite;
    }
}
