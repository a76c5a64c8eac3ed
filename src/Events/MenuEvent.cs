/*
 * Payload-free menu event typed by open, will-close or close strings; all three values begin with
 * "SkinMenuEvent".
 */
namespace Events
{
    public class MenuEvent : Event
    {
        public const string Open = "SkinMenuEvent.Open";
        public const string WillClose = "SkinMenuEvent.WillClose";
        public const string Close = "SkinMenuEvent.Close";

        public MenuEvent(string type) : base(type)
        {
        }
    }
}
