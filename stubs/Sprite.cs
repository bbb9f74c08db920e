// Stand-in for the Unity engine: an image asset; no art ships.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
