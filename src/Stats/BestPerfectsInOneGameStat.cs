/*
 * Adds one to the base BestInOneGameStat counter for every PerfectEvent.PERFECT_LANDING dispatched
 * through GameEvents.
 */
using Events;

namespace Stats {
	public class BestPerfectsInOneGameStat : BestInOneGameStat {
		
		public BestPerfectsInOneGameStat() : base(StatsManager.BestPerfectsInOneGameStatKey, false) {
			GameEvents.AddListener(PerfectEvent.PERFECT_LANDING, OnPerfect);
		}

		private void OnPerfect(Event obj) {
			Increment();
		}

	}
}
