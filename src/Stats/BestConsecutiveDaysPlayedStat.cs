using System;
using Events;
using UnityEngine;

namespace Stats {
	/// <summary>
	/// The longest run of consecutive calendar days on which a game started.
	/// </summary>
	public class BestConsecutiveDaysPlayedStat : Stat {

		private readonly string _currentRunKey;
		private readonly string _lastDayKey;

		/// <summary>
		/// The current run and its last day are saved beside the stat, so the run goes on across
		/// launches.
		/// </summary>
		public BestConsecutiveDaysPlayedStat() : base(StatsManager.BestConsecutiveDaysPlayedStatKey, true) {
			_currentRunKey = Key + ".CurrentRun";
			_lastDayKey = Key + ".LastDay";
			GameEvents.AddListener(GameStartedEvent.TYPE, OnGameStarted);
		}

		private void OnGameStarted(Event e) {
			int today = (DateTime.Today - DateTime.MinValue).Days;
			int lastDay = PlayerPrefs.GetInt(_lastDayKey, 0);
			if (today == lastDay) return;

			int currentRun = today == lastDay + 1 ? PlayerPrefs.GetInt(_currentRunKey, 0) + 1 : 1;
			PlayerPrefs.SetInt(_lastDayKey, today);
			PlayerPrefs.SetInt(_currentRunKey, currentRun);
			UpdateIfBetter(currentRun);
		}

	}
}
