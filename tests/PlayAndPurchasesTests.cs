using System.Collections.Generic;
using System.Linq;
using Events;
using Lean.Touch;
using Purchases;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class PlayAndPurchasesTests : SceneTest
{
    [Fact]
    public void ATapSelectsItsTabAndUnselectsTheOneSelectedBefore()
    {
        void Tap(UI.Tab tab) => tab.GetComponentInChildren<Button>().onClick.Invoke();
        float[] Scales() => Scene.SkinsTabs.Select(tab => tab.GetComponentInChildren<Button>().transform.localScale.x).ToArray();

        Tap(Scene.SkinsTabs[1]);
        // The selected tab's button is scaled to 1.2. A tap on the tab already selected keeps it
        // selected.
        Assert.Equal(new[] { 1f, 1.2f, 1f }, Scales());
        Tap(Scene.SkinsTabs[0]);
        Tap(Scene.SkinsTabs[0]);
        Assert.Equal(new[] { 1.2f, 1f, 1f }, Scales());
        Assert.True(Scene.SkinsTabs[0].IsSelected);

        Tap(Scene.ChallengesTab);
        // A tap on the challenges tab doesn't leave it selected.
        Assert.False(Scene.ChallengesTab.IsSelected);
    }

    [Fact]
    public void StayingStillIsAnnouncedOnceTheDelayHasPassedWithNoFinger()
    {
        List<Events.Event> heard = Heard(SpecialEvent.STAYING_STILL);
        Scene.Frame(2.9f);
        Assert.Empty(heard);
        Scene.Frame(0.1f);
        // The delay is 3 s with no finger, and it is announced only once however long the
        // stillness lasts.
        Scene.Frame(5);
        Assert.Single(heard);
    }

    [Fact]
    public void ATouchCancelsStayingStillUntilTheSkinMenuClosesAndTheOpenMenuStopsIt()
    {
        List<Events.Event> heard = Heard(SpecialEvent.STAYING_STILL);
        Dispatch(new MenuEvent(MenuEvent.Open));
        // While the menu is open nothing is announced.
        Scene.Frame(5);
        Dispatch(new MenuEvent(MenuEvent.Close));
        LeanTouch.Fingers.Add(new LeanFinger());
        Scene.Frame(1);
        LeanTouch.Fingers.Clear();
        // After a touch, even 5 s without a finger announce nothing. Only the next open and close
        // of the menu starts the wait again.
        Scene.Frame(5);
        Assert.Empty(heard);

        Dispatch(new MenuEvent(MenuEvent.Open), new MenuEvent(MenuEvent.Close));
        Scene.Frame(3);
        Assert.Single(heard);
    }

    [Fact]
    public void ThePlayerRendererTakesThePhysicsBodysPositionEachFrame()
    {
        Scene.PlayerPhysics.position = new Vector3(1, 2, 3);
        Scene.Frame(0.1f);
        Assert.Equal(new Vector3(1, 2, 3), Scene.PlayerRenderer.transform.position);
    }

    [Fact]
    public void PurchaseDelegateSetsUpThePurchasesAtAwake()
    {
        GameObject purchases = new GameObject("Purchases");
        purchases.AddComponent<PurchaseDelegate>();
        Assert.Contains("Purchases initialized successfully.", Output(() => purchases.SendMessage("Awake")));
    }

    [Fact]
    public void UnpaidRemoveAdsFailsAndTheAdsStay()
    {
        Assert.Contains("banner requested", Output(() => Scene.RemoveAdsPurchase.gameObject.SendMessage("Start")));
        List<Events.Event> heard = Heard(PurchaseEvent.Success, PurchaseEvent.Failure);
        bool popUpShownAtAnswer = false;
        // Records whether the wait pop-up is still shown at the moment the failure is announced.
        GameEvents.AddListener(PurchaseEvent.Failure, e => popUpShownAtAnswer = Scene.WaitPopUp.gameObject.activeSelf);

        Scene.RemoveAdsPurchase.Purchase();

        PurchaseEvent failure = Assert.IsType<PurchaseEvent>(Assert.Single(heard));
        Assert.Equal((PurchaseEvent.Failure, "iap.noads"), (failure.Type, failure.ProductId));
        Assert.True(popUpShownAtAnswer);
        // After the answer the pop-up is hidden and the remove-ads button stays.
        Assert.False(Scene.WaitPopUp.gameObject.activeSelf);
        Assert.True(Scene.RemoveAdsPurchase.gameObject.activeSelf);
    }

    [Fact]
    public void RestoreHidesAtStartAndCompletesNothingUnpaid()
    {
        List<Events.Event> heard = Heard(PurchaseEvent.Success, PurchaseEvent.Failure);
        // The restore button is hidden from the start.
        Assert.False(Scene.RestorePurchases.gameObject.activeSelf);
        Scene.RestorePurchases.Restore();
        Assert.Empty(heard);
        Assert.True(Scene.RemoveAdsPurchase.gameObject.activeSelf);
    }

    [Fact]
    public void APaidRemoveAdsRemovesTheAdsAndRestoreCompletesItAgain()
    {
        List<Events.Event> heard = Heard(PurchaseEvent.Success, PurchaseEvent.Failure);
        AppStore.MarkPaid("iap.noads");

        Scene.RemoveAdsPurchase.Purchase();
        Assert.False(Scene.RemoveAdsPurchase.gameObject.activeSelf);
        Assert.False(Scene.WaitPopUp.gameObject.activeSelf);
        // The restore announces a second success for the product already bought.
        Scene.RestorePurchases.Restore();

        Assert.Equal(new[] { PurchaseEvent.Success, PurchaseEvent.Success }, heard.Select(e => e.Type));
        Assert.All(heard.Cast<PurchaseEvent>(), e => Assert.Equal("iap.noads", e.ProductId));
    }

    [Fact]
    public void MoreGamesReachesThePhonesService()
    {
        Assert.Contains("AndroidMM: moregame obj more", Output(Scene.RemoveAdsPurchase.moreGame));
    }
}
