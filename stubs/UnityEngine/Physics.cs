// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
namespace UnityEngine
{
    public static class Physics
    {
        // No physics runs here, so there are no contacts to leave out.
        public static void IgnoreCollision(Collider collider1, Collider collider2)
        {
        }
    }
}
