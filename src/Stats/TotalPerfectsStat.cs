/*
 * Counts every perfect landing, including those made during a challenge.
 */
using Events;

namespace Stats {
	public class TotalPerfectsStat : Stat {

		public TotalPerfectsStat() : base(StatsManager.TotalPerfectsStatKey, true) {
			GameEvents.AddListener(PerfectEvent.PERFECT_LANDING, OnPerfect);
		}

		private void OnPerfect(Event e) {
			Increment();
		}

	}
}
