/*
 * Payload-free event whose type is one of four strings passed in by the caller: perfect landing,
 * non-perfect landing, entering max or exiting max.
 */
namespace Events
{
    public class PerfectEvent : Event
    {
        public const string PERFECT_LANDING = "PerfectEvent.PERFECT_LANDING";
        /// <summary>
        /// Unlike its three neighbours, this is a writable static field, so assigning it changes
        /// the string used by later subscriptions and dispatches.
        /// </summary>
        public static string  NON_PERFECT_LANDING = "PerfectEvent.NON_PERFECT_LANDING";
        public const string ENTER_MAX = "PerfectEvent.ENTER_MAX";
        public const string EXIT_MAX = "PerfectEvent.EXIT_MAX";

        public PerfectEvent(string type) : base(type)
        {
            
        }
    }
}
