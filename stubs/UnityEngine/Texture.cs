// Stands in for Unity's Texture: blank.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
