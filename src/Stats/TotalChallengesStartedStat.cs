/*
 * Counts started challenges; passing true lets it update while a challenge is running.
 */
using Events;

namespace Stats {
	public class TotalChallengesStartedStat : Stat {

		public TotalChallengesStartedStat() : base(StatsManager.TotalChallengesStartedStatKey, true) {
			GameEvents.AddListener(ChallengeEvent.Started, OnChallengeStarted);
		}
		
		private void OnChallengeStarted(Event obj) {
			Increment();
		}

	}
}
