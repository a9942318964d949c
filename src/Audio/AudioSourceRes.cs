/*
 * Holds the MyAudioType enum, whose only value is show.
 */
namespace Audio
{
    public class AudioSourceRes
    {
        public enum MyAudioType
        {
            show,
        }
    }
}
