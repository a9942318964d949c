// Stands in for Unity's AudioSource: nothing is heard; each clip played is logged and kept in played.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public static List<string> played = new List<string>();

        public void PlayOneShot(AudioClip clip)
        {
            Debug.Log("sound " + clip.name);
            played.Add(clip.name);
        }
    }
}
