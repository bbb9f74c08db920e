// Stand-in for the Unity engine: a touch or click on a UI element.
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }
}
