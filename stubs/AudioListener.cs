// Stand-in for the Unity engine: the master volume of all sound.
namespace UnityEngine
{
    public static class AudioListener
    {
        public static float volume = 1f;
    }
}
