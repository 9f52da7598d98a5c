/*
 * Declares only delegate signatures, nested in otherwise empty classes: callbacks taking nothing,
 * a GameObject, a GameObject with a bool, a Vector2 or an event-data object, or the event data
 * alone.
 */
using UnityEngine;

// The project's own delegate types that DelegateFactory registers; each holder only declares them.

public delegate void EventCallback();

public class UIAnimation {
    public delegate void delegateMovieEvent();
}

public class EventDelegate {
    public delegate void Callback();
}

public class UIEventListener {
    public delegate void VoidDelegate(GameObject go);
    public delegate void VoidEventDelegate(GameObject go, object eventData);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void BaseEventDelegate(object eventData);
    public delegate void AxisEventDelegate(GameObject go, Vector2 axis);
}

public class UIClickListener {
    public delegate void VoidDelegate(GameObject go);
}
