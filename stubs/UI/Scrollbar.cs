// Stand-in for the Unity engine: a UI scrollbar, state only.
namespace UnityEngine.UI
{
    public class Scrollbar : Behaviour
    {
        public float value;
    }
}
