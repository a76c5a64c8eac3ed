/*
 * Keeps a list of callbacks for each event type string and, on dispatch, invokes every callback
 * registered under the event's Type in registration order.
 */
using System;
using System.Collections.Generic;

namespace Events
{
    public class EventDispatcher : IEventDispatcher
    {
        /// <summary>
        /// Lists are created lazily on first use and never deleted, so even dispatching or removing
        /// for an unregistered type leaves an empty entry behind.
        /// </summary>
        private readonly Dictionary<string, List<Action<Event>>> _typeToListeners =
            new Dictionary<string, List<Action<Event>>>();

        public void AddListener(string type, Action<Event> listener)
        {
            // Duplicates are not checked, so adding the same delegate twice makes it run twice per
            // dispatch.
            GetListeners(type).Add(listener);
        }

        public void RemoveListener(string type, Action<Event> listener)
        {
            // List.Remove drops only the first equal delegate, so a listener added twice needs two
            // removals; removing one that is absent does nothing.
            GetListeners(type).Remove(listener);
        }

        public void DispatchEvent(Event e)
        {
            // We clone the list so that the removal or addition listener during dispatch doesn't affect the dispatch.
            List<Action<Event>> listeners = new List<Action<Event>>(GetListeners(e.Type));
            // There is no try/catch here, so an exception thrown by a listener propagates and the
            // listeners after it in the list do not run.
            for (int i = 0; i < listeners.Count; i++)
            {
                listeners[i].Invoke(e);
            }
        }

        private List<Action<Event>> GetListeners(string type)
        { 
            if (_typeToListeners.ContainsKey(type))
            {
                return _typeToListeners[type];
            }
            
            List<Action<Event>> listeners = new List<Action<Event>>();
            _typeToListeners.Add(type, listeners);
            return listeners;
        }
    }
}
