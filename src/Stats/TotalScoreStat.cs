/*
 * Sums the Score of every ScoreEvent, including events dispatched during challenges.
 */
using Events;

namespace Stats {
	public class TotalScoreStat : Stat {

		public TotalScoreStat() : base(StatsManager.TotalScoreStatKey, true) {
			GameEvents.AddListener(ScoreEvent.TYPE, OnScore);
		}

		private void OnScore(Event e) {
			Add((e as ScoreEvent).Score);
		}

	}
}
