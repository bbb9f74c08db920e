// Stand-in for the Unity engine: a UI text, state only.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}
