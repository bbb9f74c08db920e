// Stand-in for the Unity engine: an animation player, state only.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
    }
}
