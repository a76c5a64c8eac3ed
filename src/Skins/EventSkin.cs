/*
 * Skin that unlocks when an event of the type given at construction passes the subclass's test; it
 * listens from its constructor on.
 */
namespace Skins
{
	using Currency;
	using Events;

	public abstract class EventSkin : Skin
	{
		protected EventSkin(SkinType type, SkinId id, PriceTier priceTier, string eventType) : base(type, id, priceTier)
		{
			GameEvents.AddListener(eventType, OnEvent);
		}

		private void OnEvent(Event e)
		{
			if (UnlockConditionsAreMetWithEvent(e))
			{
				Unlock();
			}
		}

		protected abstract bool UnlockConditionsAreMetWithEvent(Event e);
	}
}
