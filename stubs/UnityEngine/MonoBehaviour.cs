// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        internal bool Runs => !destroyed && awoken && enabled && gameObject.activeInHierarchy;

        public static void print(object message) => Debug.Log(message);

        public void Invoke(string methodName, float time) => Engine.invokes.Add((this, methodName, Time.time + time));

        internal void Wake()
        {
            if (!awoken)
            {
                awoken = true;
                Call("Awake");
            }
            if (enabled)
                Call("OnEnable");
        }

        // Lifecycle and message methods are found by name, private ones too, as Unity does.
        internal void Call(string methodName, object value = null)
        {
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (m.Name == methodName && m.GetParameters().Length == (value == null ? 0 : 1))
                {
                    m.Invoke(this, BindingFlags.DoNotWrapExceptions, null, value == null ? null : new[] { value }, null);
                    return;
                }
        }
    }
}
