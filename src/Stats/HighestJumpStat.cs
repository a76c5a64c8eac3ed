/*
 * Keeps the greatest jump height seen, and skips updates while a challenge is running.
 */
using Events;

namespace Stats {
	public class HighestJumpStat : Stat {

		public HighestJumpStat() : base(StatsManager.HighestJumpStatKey, false) {
			GameEvents.AddListener(JumpClimaxEvent.TYPE, OnJumpClimax);
		}

		private void OnJumpClimax(Event e) {
			// The height is floored before comparing, so 7.9 is stored as 7 and only replaces a
			// current value of 6 or less.
			UpdateIfBetter(UnityEngine.Mathf.FloorToInt((e as JumpClimaxEvent).MaxHeight));
		}

	}
}
