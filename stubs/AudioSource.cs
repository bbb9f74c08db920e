// Stand-in for the Unity engine: a sound player, state only. A clip that doesn't loop stops when its length has passed.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        bool playing;
        double startedAt, oneShotUntil;

        public bool isPlaying =>
            playing && (loop || Time.realtimeNow - startedAt < (clip?.length ?? 0)) || Time.realtimeNow < oneShotUntil;

        public void Play()
        {
            playing = clip != null;
            startedAt = Time.realtimeNow;
        }

        public void Stop() => playing = false;

        public void PlayOneShot(AudioClip clip, float volumeScale) =>
            oneShotUntil = System.Math.Max(oneShotUntil, Time.realtimeNow + clip.length);
    }
}
