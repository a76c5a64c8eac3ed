using Events;

namespace Stats {
	/// <summary>
	/// The best that one game reached: Increment and Add count the current game, and Value rises
	/// only when that count passes it.
	/// </summary>
	public abstract class BestInOneGameStat : Stat {

		private int _currentGameValue;

		protected BestInOneGameStat(string key, bool updateInChallenges) : base(key, updateInChallenges) {
			GameEvents.AddListener(GameStartedEvent.TYPE, OnGameStarted);
		}

		private void OnGameStarted(Event e) {
			_currentGameValue = 0;
		}

		protected new void Add(int toAdd) {
			_currentGameValue += toAdd;
			UpdateIfBetter(_currentGameValue);
		}

		protected new void Increment() {
			Add(1);
		}

	}
}
