// Stand-in for the Unity engine: a UI element told when a pointer that went down on it comes up.
namespace UnityEngine.EventSystems
{
    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
