// A stand-in for the Unity engine: only the members of its API that the project calls.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        // Calls every listener, in the order they were added.
        public void Invoke()
        {
            foreach (var listener in listeners)
                listener();
        }
    }
}
