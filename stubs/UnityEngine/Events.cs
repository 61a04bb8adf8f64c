// Stand-in for UnityEngine.Events and UnityEngine.EventSystems: listeners added in code, handlers
// wired in a layout (persistent calls), and the pointer events that a host's click sends.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public abstract class UnityEventBase : ICopied
    {
        internal readonly List<(Object target, string method)> persistent = new List<(Object, string)>();

        internal void AddPersistent(Object target, string method) { persistent.Add((target, method)); }

        protected void InvokePersistent()
        {
            foreach (var (target, method) in persistent.ToArray())
                if (target != null) Engine.FindMethod(target.GetType(), method).Invoke(target, null);
        }

        // Runtime listeners are not copied, as they are not serialized.
        object ICopied.Copy(Func<object, object> remap)
        {
            var copy = (UnityEventBase)Activator.CreateInstance(GetType());
            foreach (var (target, method) in persistent) copy.persistent.Add(((Object)remap(target), method));
            return copy;
        }
    }

    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { listeners.Add(call); }

        /// <summary>
        /// Only the first matching listener is removed here, while Unity's RemoveListener removes
        /// every runtime listener with the same target and method.
        /// </summary>
        public void RemoveListener(UnityAction call) { listeners.Remove(call); }

        public void RemoveAllListeners() { listeners.Clear(); }

        public void Invoke()
        {
            InvokePersistent();
            foreach (var l in listeners.ToArray()) l();
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class BaseEventData { }

    public class PointerEventData : BaseEventData
    {
        public Vector2 position { get; set; }
    }

    public interface IEventSystemHandler { }

    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }

    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }

    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }

    /// <summary>The EventSystem's part of a tap on a UI object: each event goes to the nearest
    /// object, this one or a parent, that handles it.</summary>
    public static class EventSystem
    {
        /// <summary>
        /// Each event gets a fresh PointerEventData with position left at zero, whereas Unity fills
        /// in the pointer's screen position and builds the data from an EventSystem.
        /// </summary>
        public static void PointerDown(GameObject go) { Send<IPointerDownHandler>(go, h => h.OnPointerDown(new PointerEventData())); }

        public static void PointerUp(GameObject go) { Send<IPointerUpHandler>(go, h => h.OnPointerUp(new PointerEventData())); }

        public static void Click(GameObject go)
        {
            PointerDown(go);
            PointerUp(go);
            Send<IPointerClickHandler>(go, h => h.OnPointerClick(new PointerEventData()));
        }

        static void Send<T>(GameObject go, Action<T> call)
        {
            for (var t = go.transform; t != null; t = t.parent)
            {
                var handlers = t.gameObject.GetComponents<T>().Where(h => !(h is Behaviour b) || b.isActiveAndEnabled).ToArray();
                if (handlers.Length == 0) continue;
                foreach (var h in handlers) Engine.Guard(() => call(h));
                return;
            }
        }
    }
}
