/*
 * Carries a stat key with an integer value under the type "StatUpdateEvent"; unlike the const
 * types elsewhere, TYPE here is a writable static field.
 */
using System;

namespace Events
{
    public class StatUpdateEvent : Event
    {
        public static String TYPE = "StatUpdateEvent";

        public string Key { get; private set; }
        public int Value { get; private set; }

        public StatUpdateEvent(string key, int value) : base(TYPE)
        {
            Key = key;
            Value = value;
        }
    }
}
