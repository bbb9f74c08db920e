// Stand-in for the Unity engine: a sound, known by its name and length; nothing is heard.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get; }

        public AudioClip(string name, float length)
        {
            this.name = name;
            this.length = length;
        }
    }
}
