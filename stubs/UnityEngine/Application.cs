// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Application
    {
        public static void LoadLevel(string name) => SceneManager.LoadScene(name);
    }
}
