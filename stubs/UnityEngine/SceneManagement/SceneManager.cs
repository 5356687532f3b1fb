// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
// The host registers a builder for each scene, which makes the scene's objects in code.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();

        public static void Register(string sceneName, Action build) => builders[sceneName] = build;

        // The scene is swapped at the start of the next frame.
        public static void LoadScene(string sceneName)
        {
            if (builders.TryGetValue(sceneName, out Action build))
                Engine.next = (sceneName, build);
            else
                Debug.LogError("Scene '" + sceneName + "' is not registered");
        }
    }
}
