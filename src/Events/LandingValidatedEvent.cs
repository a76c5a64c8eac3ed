/*
 * Carries the same kind of Landing payload as LandingEvent but under its own type string, so
 * listeners of the two stay separate.
 */
using Gameplay;

namespace Events
{
    public class LandingValidatedEvent : Event
    {
        public const string TYPE = "LandingValidatedEvent";

        public Landing Landing { get; private set; }

        public LandingValidatedEvent(Landing landing) : base(TYPE)
        {
            Landing = landing;
        }
    }
}
