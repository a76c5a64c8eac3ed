/*
 * Skin that unlocks when a StatUpdateEvent for its key reaches the milestone; with 10000, a value
 * of 10000 or more unlocks it. Unlock ignores repeats.
 */
namespace Skins
{
	using Currency;
	using Events;

	public abstract class StatSkin : Skin
	{
		private readonly string _statKey;
		private readonly int _milestone;

		protected StatSkin(SkinType type, SkinId id, PriceTier priceTier, string statKey, int milestone) : base(type, id, priceTier)
		{
			_statKey = statKey;
			_milestone = milestone;
			GameEvents.AddListener(StatUpdateEvent.TYPE, OnStatUpdate);
		}

		private void OnStatUpdate(Event e)
		{
			StatUpdateEvent statUpdate = (StatUpdateEvent)e;
			if (statUpdate.Key == _statKey && statUpdate.Value >= _milestone)
			{
				Unlock();
			}
		}
	}
}
