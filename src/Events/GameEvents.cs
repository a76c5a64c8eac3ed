/*
 * One process-wide static dispatcher that any code can add to, remove from or dispatch through;
 * listeners stay registered until removed.
 */
using System;

namespace Events
{
    public static class GameEvents
    {
        private static readonly EventDispatcher Dispatcher = new EventDispatcher();

        public static void AddListener(string type, Action<Event> listener)
        {
            Dispatcher.AddListener(type, listener);
        }

        public static void RemoveListener(string type, Action<Event> listener)
        {
            Dispatcher.RemoveListener(type, listener);
        }

        public static void DispatchEvent(Event e)
        {
            Dispatcher.DispatchEvent(e);
        }
    }
}
