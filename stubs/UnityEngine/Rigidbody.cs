// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
// No physics runs here: the body keeps the velocity that its forces give.
namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;

        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) =>
            velocity += mode == ForceMode.Impulse ? force : force * Time.deltaTime;
    }
}
