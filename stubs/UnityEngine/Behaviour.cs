// Stands in for Unity's Behaviour: a component that can be enabled and disabled.
namespace UnityEngine
{
    /// <summary>
    /// Changing enabled sends OnEnable or OnDisable through PlayerLoop only to awoken
    /// MonoBehaviours on active, non-asset objects.
    /// </summary>
    public class Behaviour : Component
    {
        bool mEnabled = true;

        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value) return;
                mEnabled = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if (mb != null && mb.awoken && !gameObject.asset && gameObject.activeInHierarchy)
                    PlayerLoop.Send(mb, value ? "OnEnable" : "OnDisable", null);
            }
        }

        public bool isActiveAndEnabled { get { return mEnabled && gameObject.activeInHierarchy; } }
    }
}
