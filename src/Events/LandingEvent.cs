/*
 * Wraps a Gameplay Landing under the type "LandingEvent"; the reference is stored as passed and
 * set only here.
 */
using Gameplay;

namespace Events
{
    public class LandingEvent : Event
    {
        public const string TYPE = "LandingEvent";

        public Landing Landing { get; private set; }

        public LandingEvent(Landing landing) : base(TYPE)
        {
            Landing = landing;
        }
    }
}
