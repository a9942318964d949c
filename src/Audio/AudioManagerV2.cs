/*
 * Plays each clip as a one-shot through a single AudioSource, which is added to this object on the
 * first PlaySound call and reused after that.
 */
using UnityEngine;

namespace Audio
{
    /// <summary>
    /// Plays sounds through one AudioSource.
    /// </summary>
    public class AudioManagerV2 : UnitySingleton<AudioManagerV2>
    {
        private AudioSource source;

        public void PlaySound(AudioClip clip)
        {
            if (source == null)
            {
                source = gameObject.AddComponent<AudioSource>();
            }
            source.PlayOneShot(clip);
        }
    }
}
