// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
// Legacy animation: records the clip faded to and each clip's speed.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        string playing;

        public AnimationState this[string clipName] =>
            states.TryGetValue(clipName, out AnimationState state) ? state : states[clipName] = new AnimationState();

        public void CrossFade(string animation, float fadeLength = 0.3f) => playing = animation;

        public bool IsPlaying(string animation) => playing == animation;
    }
}
