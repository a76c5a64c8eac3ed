/*
 * Listeners are kept by event type string; dispatch hands the event to them.
 */
using System;

namespace Events
{
    public interface IEventDispatcher
    {
        void AddListener(string type, Action<Event> listener);
        void RemoveListener(string type, Action<Event> listener);
        void DispatchEvent(Event e);
    }
}
