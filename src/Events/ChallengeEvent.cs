/*
 * Pairs a challenge id with one of seven challenge type strings, so listeners registered for a
 * type can tell which challenge it concerns.
 */
namespace Events
{
    public class ChallengeEvent : Event
    {
        public const string Canceled = "ChallengeEvent.Canceled";
        public const string Started = "ChallengeEvent.Started";
        public const string Failed = "ChallengeEvent.Failed";
        public const string FinishLineReached = "ChallengeEvent.FinishLineReached";
        public const string Complete = "ChallengeEvent.Complete";
        public const string Exit = "ChallengeEvent.Exit";
        public const string ForceDisplayPreviousChallenge = "ChallengeEvent.ForceDisplayPreviousChallenge";

        /// <summary>
        /// Set only in the constructor, and any type string may be paired with any id.
        /// </summary>
        public int Id { get; private set; }

        public ChallengeEvent(string type, int id) : base(type)
        {
            Id = id;
        }
    }
}
