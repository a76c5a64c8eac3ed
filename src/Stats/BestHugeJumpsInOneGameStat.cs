/*
 * Adds one to the base BestInOneGameStat counter for every JumpEvent.HUGE dispatched through
 * GameEvents.
 */
using Events;

namespace Stats {
	public class BestHugeJumpsInOneGameStat : BestInOneGameStat {
		
		public BestHugeJumpsInOneGameStat() : base(StatsManager.BestHugeJumpsInOneGameStatKey, false) {
			GameEvents.AddListener(JumpEvent.HUGE, OnHugeJump);
		}

		private void OnHugeJump(Event obj) {
			Increment();
		}

	}
}
