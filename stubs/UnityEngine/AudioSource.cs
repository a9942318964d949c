// Stands in for Unity's AudioSource: nothing is heard.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) { }
    }
}
