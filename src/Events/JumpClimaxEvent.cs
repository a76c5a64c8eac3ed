/*
 * Event of type "JumpClimaxEvent" carrying a maximum height, set once in the constructor and
 * read-only afterwards.
 */
namespace Events
{
    public class JumpClimaxEvent : Event
    {
        public static readonly string TYPE = "JumpClimaxEvent";

        public float MaxHeight { get; private set; }

        public JumpClimaxEvent(float maxHeight) : base(TYPE)
        {
            MaxHeight = maxHeight;
        }
    }
}
