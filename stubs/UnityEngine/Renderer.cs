// Stands in for Unity's Renderer: enabled, its material and sorting order; draws nothing.
namespace UnityEngine
{
    public class Renderer : Component
    {
        Material mMaterial;
        public bool enabled = true;
        public int sortingOrder;

        public Material material
        {
            get
            {
                if (mMaterial == null) { mMaterial = new Material(); mMaterial.name = name + " (Instance)"; }
                return mMaterial;
            }
            set { mMaterial = value; }
        }
    }
}
