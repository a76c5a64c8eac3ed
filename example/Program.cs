// The start: plays Unity's part for one scene and a short game, and prints what the program shows.
using System;
using System.Linq;
using Challenges;
using Events;
using Example;
using Lean.Touch;
using Skins;
using UnityEngine;
using Event = Events.Event;

// Building the scene already sends Awake and Start to every object, so the listeners added below
// hear only what follows loading.
Scene scene = new Scene();
void Show(string what, object value) => Console.WriteLine($"  > {what}: {value}");
// Read after loading and again after the first game, so the two outputs show how the tab texts and
// the slider moved.
void ShowMenus()
{
    Show("skins tabs", string.Join(" ", scene.SkinsTabs.Select(tab => $"{tab.SkinType} {tab.GetComponent<UnityEngine.UI.Text>().text}")));
    Show("skin progress slider", scene.SkinProgress.value.ToString("0.00"));
}

// Each of the three skin event types gets a printing listener; UNLOCKED also gets the notification
// listener below.
foreach (string type in new[] { SkinEvent.UNLOCKED, SkinEvent.SELECTED, SkinEvent.USED_FIRST_TIME })
{
    GameEvents.AddListener(type, e => Show(e.Type, ((SkinEvent)e).SkinType + " " + ((SkinEvent)e).SkinId));
}
GameEvents.AddListener(SkinEvent.UNLOCKED, e =>
{
    SkinEvent skinEvent = (SkinEvent)e;
    scene.SkinUnlockNotification.Init(skinEvent.SkinType, skinEvent.SkinId);
    Show("unlock notification", scene.SkinUnlockNotification.GetComponent<UnityEngine.UI.Image>().sprite.name);
    // GetSkinAssets uses First, so an unlocked skin with no assets in the Scene lists would throw
    // inside this listener.
    Show("unlocking text", SkinsManager.Instance.GetSkinAssets(skinEvent.SkinType, skinEvent.SkinId).GetUnlockingText());
});
GameEvents.AddListener(SpecialEvent.STAYING_STILL, e => Show(e.Type, "at " + Time.time + "s"));
foreach (string type in new[] { PurchaseEvent.Success, PurchaseEvent.Failure })
{
    // Shows whether the wait pop-up is still up when the store's answer arrives.
    GameEvents.AddListener(type, e => Show(e.Type, ((PurchaseEvent)e).ProductId + ", wait pop-up shown: " + scene.WaitPopUp.gameObject.activeSelf));
}

Console.WriteLine("== Scene loaded");
ShowMenus();
Show("Easy challenges tab", scene.ChallengesTab.GetComponent<UnityEngine.UI.Text>().text);
Show("challenges badge shown", scene.ChallengesBadge.gameObject.activeSelf);
Show("restore button shown", scene.RestorePurchases.gameObject.activeSelf);

Console.WriteLine("== Event bus: a listener added twice, and one that removes it during each dispatch");
// A bus of its own, so the Ping listeners stay apart from those on GameEvents.
IEventDispatcher bus = new EventDispatcher();
// One delegate instance, added twice, so RemoveListener below is given the very object that was
// added.
Action<Event> heard = e => Show("heard", e.Type);
bus.AddListener("Ping", heard);
bus.AddListener("Ping", heard);
// This listener removes heard during each Ping dispatch; three dispatches show what still runs
// once it has.
bus.AddListener("Ping", e => bus.RemoveListener("Ping", heard));
for (int i = 1; i <= 3; i++)
{
    Console.WriteLine("dispatch " + i);
    bus.DispatchEvent(new Event("Ping"));
}

Console.WriteLine("== Staying still: 3 seconds without a finger");
// Frame(1) adds a second to Time.time before each Update, so four frames reach 4 s, past the 3 s
// delay that Scene gives the monitor.
for (int i = 0; i < 4; i++) scene.Frame(1);
Console.WriteLine("the skin menu opens and closes: a new countdown, that a finger cancels; the menu again: a new one");
GameEvents.DispatchEvent(new MenuEvent(MenuEvent.Open));
GameEvents.DispatchEvent(new MenuEvent(MenuEvent.Close));
// The finger stays in LeanTouch.Fingers for all four frames and is cleared before the next menu
// round.
LeanTouch.Fingers.Add(new LeanFinger());
for (int i = 0; i < 4; i++) scene.Frame(1);
LeanTouch.Fingers.Clear();
GameEvents.DispatchEvent(new MenuEvent(MenuEvent.Open));
GameEvents.DispatchEvent(new MenuEvent(MenuEvent.Close));
for (int i = 0; i < 4; i++) scene.Frame(1);

Console.WriteLine("== Player renderer follows the physics body");
scene.PlayerPhysics.position = new Vector3(1, 2.5f, 0);
scene.Frame(0.1f);
Show("renderer position", scene.PlayerRenderer.transform.position);

Console.WriteLine("== A game: three jumps, one high, two scores in one jump, a perfect landing, 7.9 high, a revive");
// GameStartedEvent sets each BestInOneGameStat's count for the game back to 0 and adds one to
// TotalGames.
GameEvents.DispatchEvent(new GameStartedEvent());
for (int i = 0; i < 3; i++) GameEvents.DispatchEvent(new JumpEvent(JumpEvent.STARTED));
GameEvents.DispatchEvent(new JumpEvent(JumpEvent.HIGH));
// Two scores in one jump total 6000 + 5000 = 11000, past the 10000 that the Beach skin's unlocking
// text names.
GameEvents.DispatchEvent(new ScoreEvent(6000));
GameEvents.DispatchEvent(new ScoreEvent(5000));
GameEvents.DispatchEvent(new PerfectEvent(PerfectEvent.PERFECT_LANDING));
GameEvents.DispatchEvent(new JumpClimaxEvent(7.9f));
GameEvents.DispatchEvent(new ReviveEvent(1f));
ShowMenus();
Console.WriteLine("== A second, smaller game: the bests of one game stay");
// This GameStartedEvent resets the per-game counts to 0, so one jump and 100 points raise a best
// only if they pass the first game's.
GameEvents.DispatchEvent(new GameStartedEvent());
GameEvents.DispatchEvent(new JumpEvent(JumpEvent.STARTED));
GameEvents.DispatchEvent(new ScoreEvent(100));

Console.WriteLine("== Skins menu: tap Ground, tap Player, tap Player again");
// Indexes follow Scene.SkinTypes: 1 is Ground and 0 is Player, tapped twice to show a tap on the
// tab already selected.
foreach (int i in new[] { 1, 0, 0 })
{
    scene.SkinsTabs[i].GetComponentInChildren<UnityEngine.UI.Button>().onClick.Invoke();
    Show("tab scales", string.Join(" ", scene.SkinsTabs.Select(tab => $"{tab.SkinType} {tab.GetComponentInChildren<UnityEngine.UI.Button>().transform.localScale.x}")));
}
// The badge watches Ground only; Beach's first pick below marks it as used, and the badge is read
// before and after.
var skinBadge = scene.OpenSkinBadge(SkinType.Ground);
Show("Ground skin badge shown", skinBadge.gameObject.activeSelf);
SkinsManager.Instance.SelectSkin(SkinType.Ground, SkinId.Beach);
Show("Ground skin badge shown", skinBadge.gameObject.activeSelf);

Console.WriteLine("== Challenge 1: a revive doesn't count while it runs");
// Complete saves the completion but leaves the challenge running, so the revive falls inside it
// until Exit clears the flag.
GameEvents.DispatchEvent(new ChallengeEvent(ChallengeEvent.Started, 1));
Show("challenge rules", scene.OpenChallengeRules().text);
GameEvents.DispatchEvent(new ReviveEvent(1f));
GameEvents.DispatchEvent(new ChallengeEvent(ChallengeEvent.Complete, 1));
GameEvents.DispatchEvent(new ChallengeEvent(ChallengeEvent.Exit, 1));
Console.WriteLine("== Challenges 2 to 12: ten distinct completions unlock the Wink skin");
// Ids 2 to 12 are all started but only 2 to 10 completed: with challenge 1 that makes ten distinct
// completions, the 10 in Wink's unlocking text.
for (int id = 2; id <= 12; id++)
{
    GameEvents.DispatchEvent(new ChallengeEvent(ChallengeEvent.Started, id));
    if (id <= 10) GameEvents.DispatchEvent(new ChallengeEvent(ChallengeEvent.Complete, id));
    GameEvents.DispatchEvent(new ChallengeEvent(ChallengeEvent.Exit, id));
}
// Built anew so the tab and badge read the counts left by these challenges.
scene.OpenChallengesMenu();
Show("Easy challenges tab", scene.ChallengesTab.GetComponent<UnityEngine.UI.Text>().text);
Show("challenges badge shown", scene.ChallengesBadge.gameObject.activeSelf);
Show("completed challenges", ChallengesManager.Instance.GetCompletedChallengesCount());

Console.WriteLine("== Remove ads, restore, more games");
scene.RemoveAdsPurchase.Purchase();
Show("wait pop-up shown", scene.WaitPopUp.gameObject.activeSelf);
Show("remove ads button shown", scene.RemoveAdsPurchase.gameObject.activeSelf);
Console.WriteLine("restore: the store finds nothing bought");
scene.RestorePurchases.Restore();
scene.RemoveAdsPurchase.moreGame();

// Lets each object drop its GameEvents listeners, as ChallengesManager does in OnDestroy.
scene.Send("OnDestroy");
