namespace Skins
{
	using Currency;
	using Events;
	using UnityEngine;

	/// <summary>
	/// Unlocked and used states are saved in PlayerPrefs under the skin's type and id.
	/// </summary>
	public abstract class Skin
	{
		public SkinType Type { get; private set; }
		public SkinId Id { get; private set; }
		public PriceTier? Price { get; private set; }

		protected Skin(SkinType type, SkinId id, PriceTier? priceTier)
		{
			Type = type;
			Id = id;
			Price = priceTier;
		}

		public virtual bool IsUnlocked => PlayerPrefs.GetInt($"Skin.{Type}.{Id}.Unlocked", 0) == 1;

		public virtual bool IsUsed => PlayerPrefs.GetInt($"Skin.{Type}.{Id}.Used", 0) == 1;

		public void MarkAsUsed()
		{
			PlayerPrefs.SetInt($"Skin.{Type}.{Id}.Used", 1);
		}

		/// <summary>
		/// Saved and announced once; a later call does nothing.
		/// </summary>
		protected void Unlock()
		{
			if (IsUnlocked)
			{
				return;
			}
			PlayerPrefs.SetInt($"Skin.{Type}.{Id}.Unlocked", 1);
			GameEvents.DispatchEvent(new SkinEvent(SkinEvent.UNLOCKED, Type, Id));
		}
	}
}
