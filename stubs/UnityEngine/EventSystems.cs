// Stand-in for UnityEngine.EventSystems: the pointer event data and the pointer handler interfaces
// that a UI script implements; the host "touches" by calling the handler methods.
namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        // Screen position of the pointer, in pixels.
        public Vector2 position;
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
