// Stands in for Unity's Vector2.
namespace UnityEngine
{
    /// <summary>
    /// No operators, unlike Unity's.
    /// </summary>
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 zero { get { return new Vector2(0f, 0f); } }
    }
}
