/*
 * Payload-free event whose type is either the ring-passed or the ring-missed string.
 */
namespace Events
{
    public class RingEvent : Event
    {
        public const string Passed = "RingEvent.Passed";
        public const string Missed = "RingEvent.Missed";

        public RingEvent(string type) : base(type)
        {
        }
    }
}
