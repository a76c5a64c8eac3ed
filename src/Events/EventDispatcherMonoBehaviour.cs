/*
 * Unity component that forwards every call to its own private EventDispatcher, so each component
 * instance keeps a separate set of listeners.
 */
using System;
using UnityEngine;

namespace Events
{
    public class EventDispatcherMonoBehaviour : MonoBehaviour, IEventDispatcher
    {
        private readonly EventDispatcher _dispatcher = new EventDispatcher();

        public void AddListener(string type, Action<Event> listener)
        {
            _dispatcher.AddListener(type, listener);
        }

        public void RemoveListener(string type, Action<Event> listener)
        {
            _dispatcher.RemoveListener(type, listener);
        }

        /// <summary>
        /// Virtual so subclasses can add behaviour around dispatch; listeners only run if an
        /// override still calls this base method.
        /// </summary>
        public virtual void DispatchEvent(Event e)
        {
            _dispatcher.DispatchEvent(e);
        }
    }
}
