/*
 * Counts failed challenges; passing true lets it update while a challenge is running.
 */
using Events;

namespace Stats {
	public class TotalChallengesFailedStat : Stat {

		public TotalChallengesFailedStat() : base(StatsManager.TotalChallengesFailedStatKey, true) {
			GameEvents.AddListener(ChallengeEvent.Failed, OnChallengeFailed);
		}
		
		private void OnChallengeFailed(Event obj) {
			Increment();
		}

	}
}
