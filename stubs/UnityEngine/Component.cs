// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        internal override void Remove()
        {
            base.Remove();
            gameObject.components.Remove(this);
        }
    }
}
