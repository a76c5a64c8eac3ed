/*
 * Holds one integer statistic saved in PlayerPrefs under Key and loaded at construction.
 * Subclasses change it only through Add, Increment or UpdateIfBetter, which all pass through
 * UpdateStat; there the change is dropped during a challenge unless UpdateInChallenges is true,
 * otherwise it is saved and a StatUpdateEvent is dispatched.
 */
using Challenges;
using UnityEngine;
using Events;

namespace Stats {
	public abstract class Stat {
		
		public string Key { get; private set; }
		public int Value { get; private set; }
		public bool UpdateInChallenges { get; protected set; }

		protected Stat(string key, bool updateInChallenges) {
			Key = key;
			UpdateInChallenges = updateInChallenges;
			Value = PlayerPrefs.GetInt(Key, 0);
		}

		protected void Add(int toAdd) {
			UpdateStat(Value + toAdd);
		}

		protected void Increment() {
			UpdateStat(Value + 1);
		}

		protected void UpdateIfBetter(int newValue) {
			// The comparison is strict, so an equal value causes no save and no event.
			if (newValue > Value) {
				UpdateStat(newValue);
			}
		}

		private void UpdateStat(int newValue) {
			if (ChallengesManager.IsInChallenge() && !UpdateInChallenges){
				return;
			}
			Debug.Log($"Updating stat \"{Key}\" : {Value} -> {newValue}");
			Value = newValue;
			PlayerPrefs.SetInt(Key, Value);
			GameEvents.DispatchEvent(new StatUpdateEvent(Key, Value));
		}
		
		/// <summary>
		/// Reset skips the challenge check and dispatches no StatUpdateEvent, so listeners keep the
		/// old value.
		/// </summary>
		public void Reset() {
			Value = 0;
			PlayerPrefs.SetInt(Key, 0);
		}
		
	}
}
