// Stand-in for the Unity engine: a force added to the object's Rigidbody2D each fixed step while enabled.
namespace UnityEngine
{
    public class ConstantForce2D : Behaviour
    {
        public Vector2 force;
    }
}
