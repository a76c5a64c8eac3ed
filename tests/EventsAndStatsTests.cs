using System;
using System.Collections.Generic;
using Events;
using Stats;
using UnityEngine;
using Xunit;
using static Stats.StatsManager;
using Event = Events.Event;

public class EventsAndStatsTests : SceneTest
{
    [Fact]
    public void EachDispatcherCallsTheListenersOfItsTypeAsTheyStoodAtDispatch()
    {
        IEventDispatcher dispatcher = new EventDispatcher();
        IEventDispatcher component = new GameObject("Dispatcher").AddComponent<EventDispatcherMonoBehaviour>();
        Check(dispatcher.AddListener, dispatcher.RemoveListener, dispatcher.DispatchEvent);
        Check(component.AddListener, component.RemoveListener, component.DispatchEvent);
        Check(GameEvents.AddListener, GameEvents.RemoveListener, GameEvents.DispatchEvent);

        // Each dispatcher must run the same script: a listener added twice is called twice, and
        // changes made during a dispatch take effect only from the next one.
        static void Check(Action<string, Action<Event>> add, Action<string, Action<Event>> remove, Action<Event> dispatch)
        {
            int calls = 0;
            Action<Event> listener = e => calls++;
            add("A", listener);
            add("A", listener);
            add("A", e =>
            {
                remove("A", listener);
                add("A", late => calls += 10);
            });

            dispatch(new Event("A"));
            Assert.Equal(2, calls);
            dispatch(new Event("B"));
            Assert.Equal(2, calls);
            // One copy of listener was removed and one late listener added during the first
            // dispatch: 1 + 10. The second removal and the second late listener, made during this
            // dispatch, don't count yet.
            dispatch(new Event("A"));
            Assert.Equal(2 + 1 + 10, calls);
        }
    }

    [Fact]
    public void AGameMovesEachStatThatSavesAndAnnouncesIt()
    {
        Dictionary<string, int> announced = AnnouncedStats();
        // The totals come out as 60 + 40 = 100 score and three started jumps. HIGH and HUGE count
        // only toward their own stats, and 7.9 is stored as 7.
        Dispatch(new GameStartedEvent(), new JumpEvent(JumpEvent.STARTED), new JumpEvent(JumpEvent.STARTED),
            new JumpEvent(JumpEvent.STARTED), new JumpEvent(JumpEvent.HIGH), new JumpEvent(JumpEvent.HUGE),
            new ScoreEvent(60), new ScoreEvent(40), new PerfectEvent(PerfectEvent.PERFECT_LANDING),
            new JumpClimaxEvent(7.9f), new ReviveEvent(1f));

        Assert.Equal(new Dictionary<string, int>
        {
            [TotalScoreStatKey] = 100, [TotalJumpsStatKey] = 3, [TotalHighJumpsStatKey] = 1, [TotalHugeJumpsStatKey] = 1,
            [TotalPerfectsStatKey] = 1, [TotalReviveStatKey] = 1, [TotalScoringJumpsStatKey] = 1, [HighestJumpStatKey] = 7,
            [BestScoreInOneGameStatKey] = 100, [BestJumpsInOneGameStatKey] = 3, [BestHighJumpsInOneGameStatKey] = 1,
            [BestHugeJumpsInOneGameStatKey] = 1, [BestPerfectsInOneGameStatKey] = 1, [TotalGamesStatKey] = 1,
            [BestConsecutiveDaysPlayedStatKey] = 1
        }, announced);
        Assert.Equal(3, PlayerPrefs.GetInt(TotalJumpsStatKey, 0));

        // A stat built anew reads its saved value back from PlayerPrefs.
        Stat createdAgain = new TotalJumpsStat();
        Assert.Equal(3, createdAgain.Value);
        announced.Clear();
        // Reset saves 0 but announces nothing.
        createdAgain.Reset();
        Assert.Equal(0, PlayerPrefs.GetInt(TotalJumpsStatKey, -1));
        Assert.Empty(announced);
    }

    [Fact]
    public void StatsPassingFalseStayStillFromAChallengesStartToItsExit()
    {
        Dictionary<string, int> announced = AnnouncedStats();
        // Between Started and Exit a revive is not counted, while the challenge stats and the jump
        // are. Failed and Complete don't end the challenge.
        Dispatch(new ChallengeEvent(ChallengeEvent.Started, 1), new ChallengeEvent(ChallengeEvent.Failed, 1),
            new ChallengeEvent(ChallengeEvent.Complete, 1), new ReviveEvent(1f), new JumpEvent(JumpEvent.STARTED));

        Assert.Equal(new Dictionary<string, int>
        {
            [TotalChallengesStartedStatKey] = 1, [TotalChallengesFailedStatKey] = 1,
            [TotalChallengesCompletedStatKey] = 1, [TotalJumpsStatKey] = 1
        }, announced);

        Dispatch(new ChallengeEvent(ChallengeEvent.Exit, 1), new ReviveEvent(1f));
        Assert.Equal(1, announced[TotalReviveStatKey]);
        // Canceled ends the challenge as Exit does, so this revive counts.
        Dispatch(new ChallengeEvent(ChallengeEvent.Started, 2), new ChallengeEvent(ChallengeEvent.Canceled, 2), new ReviveEvent(1f));
        Assert.Equal(2, announced[TotalReviveStatKey]);
    }

    [Fact]
    public void PerGameBestsKeepTheBestGameAndScoringJumpsCountOncePerJump()
    {
        Dictionary<string, int> announced = AnnouncedStats();
        // The first game scores 5 + 5 + 5 = 15 over 2 jumps. Its first jump scores twice but
        // counts as one scoring jump, so with the second game's jump that makes 3.
        Dispatch(new GameStartedEvent(), new JumpEvent(JumpEvent.STARTED), new ScoreEvent(5), new ScoreEvent(5),
            new JumpEvent(JumpEvent.STARTED), new ScoreEvent(5), new JumpClimaxEvent(7.9f));
        Dispatch(new GameStartedEvent(), new JumpEvent(JumpEvent.STARTED), new ScoreEvent(5), new JumpClimaxEvent(3f));

        Assert.Equal(15, announced[BestScoreInOneGameStatKey]);
        Assert.Equal(2, announced[BestJumpsInOneGameStatKey]);
        Assert.Equal(7, announced[HighestJumpStatKey]);
        Assert.Equal(3, announced[TotalScoringJumpsStatKey]);

        // With no new GameStartedEvent this adds to the second game: 5 + 11 = 16, which beats 15.
        Dispatch(new ScoreEvent(11));
        Assert.Equal(16, announced[BestScoreInOneGameStatKey]);
    }

    [Fact]
    public void ConsecutiveDaysGoOnTheNextDayAndStartAgainAfterAGap()
    {
        // Days are counted from DateTime.MinValue, the same count the stat keeps in "LastDay".
        int today = (DateTime.Today - DateTime.MinValue).Days;
        Dictionary<string, int> announced = AnnouncedStats();
        PlayerPrefs.SetInt("BestConsecutiveDaysPlayed.LastDay", today - 1);
        PlayerPrefs.SetInt("BestConsecutiveDaysPlayed.CurrentRun", 2);
        // A second start on the same day doesn't lengthen the run: 2 + 1 = 3.
        Dispatch(new GameStartedEvent(), new GameStartedEvent());
        Assert.Equal(3, announced[BestConsecutiveDaysPlayedStatKey]);
        Assert.Equal(3, PlayerPrefs.GetInt("BestConsecutiveDaysPlayed.CurrentRun", 0));

        // A two-day gap starts the run again at 1, and the best stays 3.
        PlayerPrefs.SetInt("BestConsecutiveDaysPlayed.LastDay", today - 2);
        Dispatch(new GameStartedEvent());
        Assert.Equal(1, PlayerPrefs.GetInt("BestConsecutiveDaysPlayed.CurrentRun", 0));
        Assert.Equal(3, announced[BestConsecutiveDaysPlayedStatKey]);
    }
}
