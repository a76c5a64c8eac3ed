/*
 * Counts completed challenges; passing true lets it update while a challenge is running.
 */
using Events;

namespace Stats {
	public class TotalChallengesCompletedStat : Stat {

		public TotalChallengesCompletedStat() : base(StatsManager.TotalChallengesCompletedStatKey, true) {
			GameEvents.AddListener(ChallengeEvent.Complete, OnChallengeComplete);
		}
		
		private void OnChallengeComplete(Event obj) {
			Increment();
		}

	}
}
