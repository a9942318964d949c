// Stands in for Unity's AudioClip: a blank, named clip.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
