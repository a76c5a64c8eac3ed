/*
 * Counts games: each GameStartedEvent adds one to TotalGames.
 */
using Events;

namespace Stats {
	public class TotalGamesStat : Stat {

		public TotalGamesStat() : base(StatsManager.TotalGamesStatKey, true) {
			GameEvents.AddListener(GameStartedEvent.TYPE, OnGameStarted);
		}

		private void OnGameStarted(Event e) {
			Increment();
		}

	}
}
