/*
 * Adds one to the base BestInOneGameStat counter whenever a JumpEvent.STARTED is dispatched.
 */
using Events;

namespace Stats {
	public class BestJumpsInOneGameStat : BestInOneGameStat {
		
		public BestJumpsInOneGameStat() : base(StatsManager.BestJumpsInOneGameStatKey, false) {
			GameEvents.AddListener(JumpEvent.STARTED, OnJump);
		}

		private void OnJump(Event e) {
			Increment();
		}

	}
}
