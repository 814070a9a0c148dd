// Stand-in for UnityEngine.Events (Unity engine): UnityEvent and UnityAction, the listeners of UI controls.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent
    {
        readonly List<UnityAction> m_listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { m_listeners.Add(call); }
        public void RemoveListener(UnityAction call) { m_listeners.Remove(call); }
        public void RemoveAllListeners() { m_listeners.Clear(); }

        public void Invoke()
        {
            foreach (var l in m_listeners.ToArray()) l();
        }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> m_listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) { m_listeners.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { m_listeners.Remove(call); }
        public void RemoveAllListeners() { m_listeners.Clear(); }

        public void Invoke(T0 arg0)
        {
            foreach (var l in m_listeners.ToArray()) l(arg0);
        }
    }
}
