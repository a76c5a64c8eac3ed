/*
 * Damage event of type "TakeDamageEvent" whose float strength is fixed at construction.
 */
namespace Events
{
    public class TakeDamageEvent : Event
    {
        public const string TYPE = "TakeDamageEvent";

        public float Strength { get; private set; }

        public TakeDamageEvent(float strength) : base(TYPE)
        {
            Strength = strength;
        }
    }
}
