// Stand-in for the Unity engine (not Unity itself): the UI components, click events and pointer
// events that the project's scripts call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    internal class PersistentCall
    {
        internal object target, argument;
        internal MethodInfo method;
    }

    public class UnityEvent
    {
        internal readonly List<PersistentCall> calls = new List<PersistentCall>();
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { listeners.Add(call); }

        // An exception in a handler is logged, as in Unity.
        public void Invoke()
        {
            foreach (PersistentCall c in calls.ToList())
            {
                try
                {
                    c.method.Invoke(c.target, c.method.GetParameters().Length == 0 ? null : new[] { c.argument });
                }
                catch (TargetInvocationException e)
                {
                    EngineLoop.Error(e.InnerException);
                }
            }
            foreach (UnityAction a in listeners.ToList()) a();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
        public Font font;
        public int fontSize = 14;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
        public bool preserveAspect;
        /// <summary>
        /// Does nothing here, where Unity resizes the RectTransform to the sprite's pixel size.
        /// </summary>
        public void SetNativeSize() { }
    }

    public class Button : Behaviour
    {
        public class ButtonClickedEvent : Events.UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    public class InputField : Behaviour
    {
        public string text = "";
    }

    public class ScrollRect : Behaviour
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }
        public RectTransform content;
        public MovementType movementType = MovementType.Elastic;
        public float decelerationRate = 0.135f;
        public float scrollSensitivity = 1f;
    }

    /// <summary>Lays its children side by side, each childWidth wide, from x = 0: centres at childWidth / 2, 3 * childWidth / 2, ...</summary>
    public class HorizontalLayoutGroup : Behaviour
    {
        public float childWidth = 100;

        internal void Arrange()
        {
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).localPosition = new Vector3(childWidth * (i + 0.5f), 0, 0);
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }

    public class PointerEventData
    {
        public Vector2 delta;
    }
}
