/*
 * Payload-free jump event; the caller picks one of three type strings, and listeners subscribe to
 * each one separately.
 */
namespace Events
{
    public class JumpEvent : Event
    {
        public static readonly string STARTED = "JumpEvent.STARTED";
        public static readonly string HIGH = "JumpEvent.HIGH";
        public static readonly string HUGE = "JumpEvent.HUGE";

        public JumpEvent(string type) : base(type)
        {
        }
    }
}
