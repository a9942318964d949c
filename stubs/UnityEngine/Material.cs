// Stands in for Unity's Material: keeps the textures set on it by name.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        public Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }
    }
}
