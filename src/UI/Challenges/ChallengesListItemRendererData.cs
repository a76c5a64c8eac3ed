/*
 * Holds the data for one row of a ChallengesList scroll list: the challenge id and its shown
 * number, with the owning list passed to the generic base.
 */
using Challenges;

namespace UI.Challenges
{
    public class ChallengesListItemRendererData : ScrollListItemRendererData<ChallengesListItemRenderer, ChallengesListItemRendererData>
    {
        public int ChallengeId { get; private set; }
        public int ChallengeNumber { get; private set; }
    
        /// <summary>
        /// Both values are set once here and are read-only from outside.
        /// </summary>
        public ChallengesListItemRendererData(int challengeId, int challengeNumber, ChallengesList challengesList) : base(challengesList)
        {
            ChallengeId = challengeId;
            ChallengeNumber = challengeNumber;
        }
    }
}
