/*
 * Adds each ScoreEvent's Score to the base BestInOneGameStat value, summing points rather than
 * counting events.
 */
using Events;

namespace Stats {
	public class BestScoreInOneGameStat : BestInOneGameStat {
		
		public BestScoreInOneGameStat() : base(StatsManager.BestScoreInOneGameStatKey, false) {
			GameEvents.AddListener(ScoreEvent.TYPE, OnScore);
		}

		private void OnScore(Event e) {
			Add((e as ScoreEvent).Score);
		}

	}
}
