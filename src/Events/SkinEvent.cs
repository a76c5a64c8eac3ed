/*
 * Skin event typed by the unlocked, selected or used-first-time strings, carrying the skin's type
 * and id as readonly fields.
 */
using Skins;

namespace Events
{
    public class SkinEvent : Event
    {
        public const string UNLOCKED = "SkinEvent.Unlocked";
        public const string SELECTED = "SkinEvent.Selected";
        /// <summary>
        /// The string's value ends in "Used" rather than matching the constant's name, so subscribe
        /// through the constant and not a typed literal.
        /// </summary>
        public const string USED_FIRST_TIME = "SkinEvent.Used";
        
        public readonly SkinType SkinType;
        public readonly SkinId SkinId;

        public SkinEvent(string eventType, SkinType skinType, SkinId skinId) : base(eventType)
        {
            SkinType = skinType;
            SkinId = skinId;
        }
    }
}
