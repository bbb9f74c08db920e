// Stand-in for the Unity engine: a UI element told when a pointer goes down on it.
namespace UnityEngine.EventSystems
{
    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}
