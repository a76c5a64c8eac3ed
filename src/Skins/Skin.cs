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

		private string UnlockedKey => $"Skin.{Type}.{Id}.Unlocked";
		private string UsedKey => $"Skin.{Type}.{Id}.Used";

		public virtual bool IsUnlocked => PlayerPrefs.GetInt(UnlockedKey, 0) == 1;

		public virtual bool IsUsed => PlayerPrefs.GetInt(UsedKey, 0) == 1;

		public void MarkAsUsed()
		{
			PlayerPrefs.SetInt(UsedKey, 1);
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
			PlayerPrefs.SetInt(UnlockedKey, 1);
			GameEvents.DispatchEvent(new SkinEvent(SkinEvent.UNLOCKED, Type, Id));
		}
	}
}
