/*
 * Adds one to the base BestInOneGameStat counter for every JumpEvent.HIGH dispatched through
 * GameEvents.
 */
using Events;

namespace Stats {
	public class BestHighJumpsInOneGameStat : BestInOneGameStat {
		
		public BestHighJumpsInOneGameStat() : base(StatsManager.BestHighJumpsInOneGameStatKey, false) {
			GameEvents.AddListener(JumpEvent.HIGH, OnHighJump);
		}

		private void OnHighJump(Event obj) {
			Increment();
		}

	}
}
