// Stand-in for the Unity engine: assets loaded by path. No resources ship, so none is found.
namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path) => null;
    }
}
