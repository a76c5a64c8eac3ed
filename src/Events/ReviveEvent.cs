/*
 * Revive event of type "ReviveEvent" carrying the revive animation's duration, fixed at
 * construction so listeners can read it.
 */
using UnityEngine;

namespace Events
{
    public class ReviveEvent : Event
    {
        public static readonly string TYPE = "ReviveEvent";

        public float ReviveAnimationDuration { get; private set; }

        public ReviveEvent(float reviveAnimationDuration) : base(TYPE)
        {
            ReviveAnimationDuration = reviveAnimationDuration;
        }
    }
}
