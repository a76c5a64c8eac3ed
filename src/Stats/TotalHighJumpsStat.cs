/*
 * Counts every JumpEvent.HIGH, including those made while a challenge is running.
 */
using Events;

namespace Stats {
	public class TotalHighJumpsStat : Stat {

		public TotalHighJumpsStat() : base(StatsManager.TotalHighJumpsStatKey, true) {
			GameEvents.AddListener(JumpEvent.HIGH, OnHighJump);
		}

		private void OnHighJump(Event obj) {
			Increment();
		}

	}
}
