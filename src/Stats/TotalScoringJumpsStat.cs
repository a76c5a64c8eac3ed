/*
 * Counts jumps that scored at least once, using a flag that each jump start clears and the first
 * score then sets.
 */
using Events;

namespace Stats {
	public class TotalScoringJumpsStat : Stat {

		private bool _didScore;
		
		public TotalScoringJumpsStat() : base(StatsManager.TotalScoringJumpsStatKey, true) {
			GameEvents.AddListener(JumpEvent.STARTED, OnJumpStart);
			GameEvents.AddListener(ScoreEvent.TYPE, OnScore);
			_didScore = false;
		}

		private void OnJumpStart(Event obj) {
			_didScore = false;
		}

		private void OnScore(Event obj) {
			// Start, score, score adds one; scores before any jump start count once as well.
			if (_didScore) return;
			Increment();
			_didScore = true;
		}

	}
}
