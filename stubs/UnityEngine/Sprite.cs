// Stands in for Unity's Sprite: a blank, named sprite with its texture.
namespace UnityEngine
{
    public class Sprite : Object
    {
        public Texture2D texture;
    }
}
