/*
 * Names the PlayerPrefs keys of the stats and, in Awake, creates one object of each stat class.
 * Each stat subscribes to GameEvents in its own constructor and saves under its key, so creating
 * it is what starts the counting. The _stats array keeps those objects referenced, and nothing in
 * this class reads them again.
 */
using UnityEngine;

namespace Stats {
	public class StatsManager : MonoBehaviour {

		/// <summary>
		/// These strings are the saved key names, and StatSkin compares StatUpdateEvent.Key with
		/// them, so changing one splits off the saved data.
		/// </summary>
		public const string TotalScoreStatKey = "TotalScore";
		public const string TotalJumpsStatKey = "TotalJumps";
		public const string TotalHighJumpsStatKey = "TotalHighJumps";
		public const string TotalHugeJumpsStatKey = "TotalHugeJumps";
		public const string TotalPerfectsStatKey = "TotalPerfects";
		public const string TotalReviveStatKey = "TotalRevive";
		public const string TotalScoringJumpsStatKey = "TotalScoringJumps";
		public const string TotalChallengesStartedStatKey = "TotalChallengesStarted";
		public const string TotalChallengesCompletedStatKey = "TotalChallengesCompleted";
		public const string TotalChallengesFailedStatKey = "TotalChallengesFailed";
		public const string HighestJumpStatKey = "HighestJump";
		public const string BestScoreInOneGameStatKey = "BestScoreInOneGame";
		public const string BestJumpsInOneGameStatKey = "BestJumpsInOneGame";
		public const string BestHighJumpsInOneGameStatKey = "BestHighJumpsInOneGame";
		public const string BestHugeJumpsInOneGameStatKey = "BestHugeJumpsInOneGame";
		public const string BestPerfectsInOneGameStatKey = "BestPerfectsInOneGame";
		public const string TotalGamesStatKey = "TotalGames";
		/// <summary>
		/// Also the prefix of that stat's .CurrentRun and .LastDay keys.
		/// </summary>
		public const string BestConsecutiveDaysPlayedStatKey = "BestConsecutiveDaysPlayed";

		private Stat[] _stats;

		/// <summary>
		/// A stat counts only once it exists: each listens to its events from its constructor.
		/// </summary>
		private void Awake() {
			_stats = new Stat[] {
				new TotalScoreStat(),
				new TotalJumpsStat(),
				new TotalHighJumpsStat(),
				new TotalHugeJumpsStat(),
				new TotalPerfectsStat(),
				new TotalReviveStat(),
				new TotalScoringJumpsStat(),
				new TotalChallengesStartedStat(),
				new TotalChallengesCompletedStat(),
				new TotalChallengesFailedStat(),
				new HighestJumpStat(),
				new BestScoreInOneGameStat(),
				new BestJumpsInOneGameStat(),
				new BestHighJumpsInOneGameStat(),
				new BestHugeJumpsInOneGameStat(),
				new BestPerfectsInOneGameStat(),
				new TotalGamesStat(),
				new BestConsecutiveDaysPlayedStat()
			};
		}

	}
}
