// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
// The host sends OnCollisionEnter with one of these for the object that was hit.
namespace UnityEngine
{
    public class Collision
    {
        public Collision(GameObject other)
        {
            gameObject = other;
            rigidbody = other.GetComponent<Rigidbody>();
        }

        public GameObject gameObject { get; }
        public Rigidbody rigidbody { get; }
    }
}
