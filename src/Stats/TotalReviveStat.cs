/*
 * Counts revives; passing false means revives during a challenge are not recorded.
 */
using Events;

namespace Stats {
	public class TotalReviveStat : Stat {
		
		public TotalReviveStat() : base(StatsManager.TotalReviveStatKey, false) {
			GameEvents.AddListener(ReviveEvent.TYPE, OnRevive);
		}
		
		private void OnRevive(Event obj) {
			Increment();
		}

	}
}
