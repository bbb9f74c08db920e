// Stand-in for the Unity engine: what a trigger contact hands to OnTriggerEnter2D, OnTriggerStay2D and OnTriggerExit2D.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
    }
}
