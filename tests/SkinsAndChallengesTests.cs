using System.Collections.Generic;
using System.Linq;
using Challenges;
using Events;
using Lean.Localization;
using Skins;
using UnityEngine.UI;
using Xunit;
using static Stats.StatsManager;

public class SkinsAndChallengesTests : SceneTest
{
    private static SkinsManager Skins => SkinsManager.Instance;

    [Fact]
    public void DefaultSkinsStartUnlockedAndAGameScoringTenThousandUnlocksBeachOnce()
    {
        List<Event> unlocks = Heard(SkinEvent.UNLOCKED);
        // Default skins count as unlocked, and no skin of the second type is.
        Assert.Equal(new[] { 1, 0, 1 }, Example.Scene.SkinTypes.Select(Skins.GetUnlockedSkinsCountForType));

        // 9999 in one game is one point short. The next point reaches 10000 and the one after it
        // must not unlock Beach again.
        Dispatch(new GameStartedEvent(), new ScoreEvent(9999));
        Assert.Empty(unlocks);
        Dispatch(new ScoreEvent(1), new ScoreEvent(1));

        SkinEvent unlock = Assert.IsType<SkinEvent>(Assert.Single(unlocks));
        Assert.Equal((SkinType.Ground, SkinId.Beach), (unlock.SkinType, unlock.SkinId));
        Assert.Equal(1, Skins.GetUnlockedSkinsCountForType(SkinType.Ground));
    }

    [Fact]
    public void EachGroundSkinUnlocksAtItsStatMilestoneAndNotBelow()
    {
        List<Event> unlocks = Heard(SkinEvent.UNLOCKED);
        var milestones = new[]
        {
            (TotalScoreStatKey, 10000), (BestConsecutiveDaysPlayedStatKey, 3), (TotalGamesStatKey, 100),
            (BestJumpsInOneGameStatKey, 20), (TotalHighJumpsStatKey, 300), (BestHighJumpsInOneGameStatKey, 5),
            (BestPerfectsInOneGameStatKey, 20)
        };
        foreach ((string key, int milestone) in milestones)
        {
            // Each stat is one below its milestone, while TotalJumps reaches the same number, so
            // an unlock must follow its own key and not just any value.
            Dispatch(new StatUpdateEvent(key, milestone - 1), new StatUpdateEvent(TotalJumpsStatKey, milestone));
        }
        Assert.Empty(unlocks);

        foreach ((string key, int milestone) in milestones)
        {
            Dispatch(new StatUpdateEvent(key, milestone));
        }
        // The unlocks come in the order of the milestones above.
        Assert.Equal(new[] { SkinId.Beach, SkinId.Candy, SkinId.Country, SkinId.Lava, SkinId.Snow, SkinId.Space, SkinId.Tron },
            unlocks.Cast<SkinEvent>().Select(e => e.SkinId));
    }

    [Fact]
    public void SelectingASkinAnnouncesItAndOnlyTheFirstTimeMarksItUsed()
    {
        Dispatch(new ScoreEvent(10000));
        List<Event> heard = Heard(SkinEvent.SELECTED, SkinEvent.USED_FIRST_TIME);

        Skins.SelectSkin(SkinType.Ground, SkinId.Beach);
        Skins.SelectSkin(SkinType.Ground, SkinId.Beach);
        Skins.SelectSkin(SkinType.Player, SkinId.Default);

        // Selecting announces every time, but only the first selection of Beach marks it used. The
        // Player default adds a fourth SELECTED event.
        Assert.Equal(new[] { SkinEvent.SELECTED, SkinEvent.USED_FIRST_TIME, SkinEvent.SELECTED, SkinEvent.SELECTED },
            heard.Select(e => e.Type));
        Assert.All(heard.Take(3).Cast<SkinEvent>(), e => Assert.Equal(SkinId.Beach, e.SkinId));
        Assert.Equal(1, Skins.GetUsedSkinsCountForType(SkinType.Ground));
    }

    [Fact]
    public void SkinsMenuFollowsUnlocksAndUse()
    {
        Text groundTab = Scene.SkinsTabs[1].GetComponent<Text>();
        Assert.Equal("0/7", groundTab.text);
        // At first, two of ten skins are unlocked, and after Beach three are.
        Assert.Equal(2f / 10, Scene.SkinProgress.value, 3);

        Dispatch(new ScoreEvent(10000));
        Assert.Equal("1/7", groundTab.text);
        Assert.Equal(3f / 10, Scene.SkinProgress.value, 3);

        var badge = Scene.OpenSkinBadge(SkinType.Player, SkinType.Ground);
        Assert.True(badge.gameObject.activeSelf);
        Skins.SelectSkin(SkinType.Ground, SkinId.Beach);
        // Selecting a skin hides the badge opened for it.
        Assert.False(badge.gameObject.activeSelf);

        Scene.SkinUnlockNotification.Init(SkinType.Ground, SkinId.Beach);
        Assert.Equal("Beach sprite", Scene.SkinUnlockNotification.GetComponent<Image>().sprite.name);
        Assert.Equal("Score 10000 points in all", Skins.GetSkinAssets(SkinType.Ground, SkinId.Beach).GetUnlockingText());
        // Candy's text has no translation, so its key is shown.
        Assert.Equal("Unlock/Days", Skins.GetSkinAssets(SkinType.Ground, SkinId.Candy).GetUnlockingText());

        // A destroyed progress button no longer follows the unlocks.
        Scene.SkinProgress.transform.parent.gameObject.SendMessage("OnDestroy");
        // This would unlock Country at 100 games, but the progress stays at 3 of 10.
        Dispatch(new StatUpdateEvent(TotalGamesStatKey, 100));
        Assert.Equal(3f / 10, Scene.SkinProgress.value, 3);
    }

    [Fact]
    public void ChallengesManagerFollowsTheChallengeEventsAndTheMenuShowsIt()
    {
        Assert.Equal("0/4", Scene.ChallengesTab.GetComponent<Text>().text);
        Assert.True(Scene.ChallengesBadge.gameObject.activeSelf);

        Dispatch(new ChallengeEvent(ChallengeEvent.Started, 2));
        Assert.True(ChallengesManager.IsInChallenge());
        Assert.Equal("Pass 2 rings", Scene.OpenChallengeRules().text);
        LeanLocalization.CurrentTranslations.Remove("Challenge/2");
        // With its translation removed, the rules show the key.
        Assert.Equal("Challenge/2", Scene.OpenChallengeRules().text);

        // A second Complete of the same challenge doesn't count again, and Complete doesn't leave
        // the challenge; only Exit does.
        Dispatch(new ChallengeEvent(ChallengeEvent.Complete, 2), new ChallengeEvent(ChallengeEvent.Complete, 2));
        Assert.True(ChallengesManager.IsInChallenge());
        Dispatch(new ChallengeEvent(ChallengeEvent.Exit, 2));
        Assert.False(ChallengesManager.IsInChallenge());
        Assert.Equal(1, ChallengesManager.Instance.GetCompletedChallengesCount());

        for (int id = 1; id <= 12; id++)
        {
            // Started and Canceled complete nothing, so the count stays 1.
            Dispatch(new ChallengeEvent(ChallengeEvent.Started, id), new ChallengeEvent(ChallengeEvent.Canceled, id));
        }
        Scene.OpenChallengesMenu();
        Assert.Equal("1/4", Scene.ChallengesTab.GetComponent<Text>().text);
        // Opening the challenges menu hides its badge.
        Assert.False(Scene.ChallengesBadge.gameObject.activeSelf);
    }

    [Fact]
    public void PlayerWinkUnlocksOnTheTenthDistinctCompletedChallengeAndNotBefore()
    {
        List<Event> unlocks = Heard(SkinEvent.UNLOCKED);
        for (int id = 1; id <= 9; id++)
        {
            // Each id is completed twice but counts once: nine distinct ids give no unlock.
            Dispatch(new ChallengeEvent(ChallengeEvent.Complete, id), new ChallengeEvent(ChallengeEvent.Complete, id));
        }
        Assert.Empty(unlocks);

        // The tenth distinct id unlocks Wink, and the eleventh doesn't unlock it again.
        Dispatch(new ChallengeEvent(ChallengeEvent.Complete, 10), new ChallengeEvent(ChallengeEvent.Complete, 11));
        SkinEvent unlock = Assert.IsType<SkinEvent>(Assert.Single(unlocks));
        Assert.Equal((SkinType.Player, SkinId.Wink), (unlock.SkinType, unlock.SkinId));
    }
}
