// Stand-in for the Unity engine (UnityEngine): only what the game scripts call.
namespace UnityEngine
{
    public struct Rect
    {
        public float x, y, width, height;

        public bool Contains(Vector2 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
    }
}
