/*
 * Base event holding only a type string, which dispatchers use as the key for choosing listeners.
 */
namespace Events
{
    public class Event
    {
        public string Type { get; protected set; }
        
        public Event(string type)
        {
            Type = type;
        }
    }
}
