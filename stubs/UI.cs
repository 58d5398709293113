// A stand-in for the Unity engine: only the members of its API that the project calls.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Button
    {
        public UnityEvent onClick = new UnityEvent();
    }
}
