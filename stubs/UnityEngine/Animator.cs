// Stands in for Unity's Animator: only its update mode.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public AnimatorUpdateMode updateMode;
    }
}
