// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
// No sound plays here.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
    }
}
