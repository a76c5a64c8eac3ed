/*
 * Counts every JumpEvent.HUGE, including those made while a challenge is running.
 */
using Events;

namespace Stats {
	public class TotalHugeJumpsStat : Stat {

		public TotalHugeJumpsStat() : base(StatsManager.TotalHugeJumpsStatKey, true) {
			GameEvents.AddListener(JumpEvent.HUGE, OnHugeJump);
		}

		private void OnHugeJump(Event obj) {
			Increment();
		}

	}
}
