// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
// Unity's player loop, which the host drives one frame at a time.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<(MonoBehaviour target, string method, float time)> invokes = new List<(MonoBehaviour, string, float)>();
        internal static readonly List<(Object target, float time)> destroys = new List<(Object, float)>();
        internal static (string name, Action build)? next;
        internal static bool loading;

        public static string scene { get; private set; }

        // Loads a pending scene, advances time, then runs pending Starts, Updates, due Invokes and due Destroys.
        public static void Step(float deltaTime)
        {
            if (next != null)
                Load();
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (b.Runs && !b.started)
                {
                    b.started = true;
                    b.Call("Start");
                }
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (b.Runs && b.started)
                    b.Call("Update");
            foreach (var due in invokes.FindAll(i => i.time <= Time.time))
            {
                invokes.Remove(due);
                if (due.target)
                    due.target.Call(due.method);
            }
            foreach (var due in destroys.FindAll(d => d.time <= Time.time))
            {
                destroys.Remove(due);
                due.target.Remove();
            }
            Input.EndFrame();
        }

        // The current scene's objects go; the next scene is built, then its active objects wake.
        static void Load()
        {
            foreach (GameObject o in objects)
            {
                o.destroyed = true;
                o.components.ForEach(c => c.destroyed = true);
            }
            objects.Clear();
            behaviours.Clear();
            invokes.Clear();
            destroys.Clear();
            scene = next.Value.name;
            loading = true;
            next.Value.build();
            next = null;
            loading = false;
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (!b.awoken && b.gameObject.activeInHierarchy)
                    b.Wake();
        }
    }
}
