/*
 * Counts every started jump, including those made during challenges.
 */
using Events;

namespace Stats {
	public class TotalJumpsStat : Stat {

		public TotalJumpsStat() : base(StatsManager.TotalJumpsStatKey, true) {
			GameEvents.AddListener(JumpEvent.STARTED, OnJump);
		}
		
		private void OnJump(Event e) {
			Increment();
		}

	}
}
