using Events;

namespace Stats {
	public class BestPerfectsInOneGameStat : BestInOneGameStat {
		
		public BestPerfectsInOneGameStat() : base(StatsManager.BestPerfectsInOneGameStatKey, false) {
			// Subscribes by a literal event name, which must match the dispatcher's name exactly.
			GameEvents.AddListener("PerfectEvent.PERFECT_LANDING", OnPerfect);
		}

		private void OnPerfect(Event obj) {
			Increment();
		}

	}
}
