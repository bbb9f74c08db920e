// Stand-in for the Unity engine: how AddForce applies a force.
namespace UnityEngine
{
    public enum ForceMode2D { Force, Impulse }
}
