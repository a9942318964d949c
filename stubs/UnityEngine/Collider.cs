// Stands in for Unity's Collider: when present and disabled, the player loop refuses clicks on its object.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
    }
}
