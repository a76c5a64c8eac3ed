/*
 * Payload-free event whose type is always "GameStartedEvent"; listeners subscribe using TYPE.
 */
namespace Events
{
    public class GameStartedEvent : Event
    {
        public const string TYPE = "GameStartedEvent";
        
        public GameStartedEvent() : base(TYPE)
        {
        }
    }
}
