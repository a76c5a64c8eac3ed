/*
 * Dispatches a staying-still special event when the configured delay passes with no finger on the
 * screen. One timestamp holds the state: a countdown runs while it is positive, and -1 stops it.
 * Start and menu close restart it; menu open, any touch, or firing once stop it.
 */
using Events;
using UnityEngine;

namespace Gameplay.Player
{
    public class StayingStillAchievementMonitor : MonoBehaviour
    {
        [SerializeField]
        private int _delayInSeconds;

        private float _dispatchStayingStillAt;

        private void Start()
        {
            GameEvents.AddListener(MenuEvent.Open, OnMenuOpened);
            GameEvents.AddListener(MenuEvent.Close, OnMenuClosed);

            StartCountdown();
        }

        private void StartCountdown()
        {
            _dispatchStayingStillAt = Time.time + _delayInSeconds;
        }

        private void StopCountdown()
        {
            _dispatchStayingStillAt = -1;
        }

        private void Update()
        {
            if (_dispatchStayingStillAt <= 0)
            {
                return;
            }

            // A touch cancels the countdown for good; only a later menu close restarts it.
            if (Lean.Touch.LeanTouch.Fingers.Count > 0)
            {
                StopCountdown();
                return;
            }

            if (Time.time >= _dispatchStayingStillAt)
            {
                GameEvents.DispatchEvent(new SpecialEvent(SpecialEvent.STAYING_STILL));

                StopCountdown();
            }
        }

        private void OnMenuClosed(Events.Event obj)
        {
            StartCountdown();
        }

        private void OnMenuOpened(Events.Event obj)
        {
            StopCountdown();
        }

        private void OnDestroy()
        {
            // Detaches the handlers so menu events no longer reach this destroyed object.
            GameEvents.RemoveListener(MenuEvent.Open, OnMenuOpened);
            GameEvents.RemoveListener(MenuEvent.Close, OnMenuClosed);
        }
    }
}
