// Stands in for Unity's Texture2D: blank.
namespace UnityEngine
{
    public class Texture2D : Texture
    {
    }
}
