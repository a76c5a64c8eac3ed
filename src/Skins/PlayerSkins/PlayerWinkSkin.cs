/*
 * Wink player skin at Tier4, given to EventSkin with ChallengeEvent.Complete as its event.
 */
namespace Skins.PlayerSkins
{
	using Currency;
    using Events;
    using Challenges;
	
	public class PlayerWinkSkin : EventSkin
    {
        public PlayerWinkSkin() : base(SkinType.Player, SkinId.Wink, PriceTier.Tier4, ChallengeEvent.Complete) {}

        protected override bool UnlockConditionsAreMetWithEvent(Event e)
        {
            // This ignores the event's contents, so 9 completed challenges gives false and 10
            // gives true.
            return ChallengesManager.Instance.GetCompletedChallengesCount() >= 10;
        }
    }
}
