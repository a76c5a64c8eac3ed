/*
 * Tracks challenge runs from the ChallengeEvents on GameEvents, and keeps started and completed
 * flags per id in PlayerPrefs. Awake sets Instance and subscribes four handlers, and OnDestroy
 * removes the same four. The running flag is set on Started and cleared on Canceled or Exit, while
 * Complete only saves its flag. The counts walk the serialized _challenges list and join each
 * entry with its saved flags, so they change as soon as a flag is written.
 */
using System.Linq;
using Events;
using UnityEngine;

namespace Challenges
{
    /// <summary>
    /// Follows the ChallengeEvents; started and completed challenges are saved in PlayerPrefs.
    /// </summary>
    public class ChallengesManager : MonoBehaviour
    {
        public static ChallengesManager Instance { get; private set; }
        /// <summary>
        /// Keeps the last started id even after that challenge has ended.
        /// </summary>
        public static int CurrentChallengeId { get; private set; }

        /// <summary>
        /// Ids should be distinct: GetChallengeAssets returns the first match and throws when there
        /// is none.
        /// </summary>
        [SerializeField] private ChallengeAssets[] _challenges;

        private bool _isChallengeRunning;

        /// <summary>
        /// Failed and Complete leave the challenge running until it is canceled or exited.
        /// </summary>
        public static bool IsInChallenge()
        {
            return Instance != null && Instance._isChallengeRunning;
        }

        private void Awake()
        {
            Instance = this;
            GameEvents.AddListener(ChallengeEvent.Started, OnChallengeStarted);
            GameEvents.AddListener(ChallengeEvent.Complete, OnChallengeComplete);
            GameEvents.AddListener(ChallengeEvent.Canceled, OnChallengeEnded);
            GameEvents.AddListener(ChallengeEvent.Exit, OnChallengeEnded);
        }

        private void OnDestroy()
        {
            GameEvents.RemoveListener(ChallengeEvent.Started, OnChallengeStarted);
            GameEvents.RemoveListener(ChallengeEvent.Complete, OnChallengeComplete);
            GameEvents.RemoveListener(ChallengeEvent.Canceled, OnChallengeEnded);
            GameEvents.RemoveListener(ChallengeEvent.Exit, OnChallengeEnded);
        }

        private void OnChallengeStarted(Events.Event e)
        {
            CurrentChallengeId = ((ChallengeEvent)e).Id;
            _isChallengeRunning = true;
            // Once this flag is saved, GetNewChallengesCountForType stops counting the challenge.
            PlayerPrefs.SetInt(StartedKey(CurrentChallengeId), 1);
        }

        private void OnChallengeComplete(Events.Event e)
        {
            // Keyed by the event's own id, not CurrentChallengeId; a second completion rewrites
            // the same 1, so each id counts once.
            PlayerPrefs.SetInt(CompletedKey(((ChallengeEvent)e).Id), 1);
        }

        private void OnChallengeEnded(Events.Event e)
        {
            _isChallengeRunning = false;
        }

        public ChallengeAssets GetChallengeAssets(int id)
        {
            return _challenges.First(challenge => challenge.Id == id);
        }

        public int GetChallengesCountForType(ChallengeType type)
        {
            return _challenges.Count(challenge => challenge.Type == type);
        }

        public int GetCompletedChallengesCountForType(ChallengeType type)
        {
            return _challenges.Count(challenge => challenge.Type == type && IsCompleted(challenge.Id));
        }

        public int GetNewChallengesCountForType(ChallengeType type)
        {
            // A challenge is new only if it was never started; after Program starts ids 1 to 12,
            // every type reports 0.
            return _challenges.Count(challenge => challenge.Type == type && PlayerPrefs.GetInt(StartedKey(challenge.Id), 0) == 0);
        }

        public int GetCompletedChallengesCount()
        {
            return _challenges.Count(challenge => IsCompleted(challenge.Id));
        }

        private static bool IsCompleted(int id)
        {
            // Only a stored 1 counts; a missing key reads as 0.
            return PlayerPrefs.GetInt(CompletedKey(id), 0) == 1;
        }

        private static string StartedKey(int id)
        {
            // Keys look like Challenge.3.Started, so the id is part of the saved name.
            return "Challenge." + id + ".Started";
        }

        private static string CompletedKey(int id)
        {
            return "Challenge." + id + ".Completed";
        }
    }
}
