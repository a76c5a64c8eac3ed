/*
 * Payload-free event whose type is always "DeathEvent"; listeners subscribe with the TYPE
 * constant.
 */
namespace Events
{
    public class DeathEvent : Event
    {
        public const string TYPE = "DeathEvent";

        public DeathEvent() : base(TYPE)
        {
        }
    }
}
