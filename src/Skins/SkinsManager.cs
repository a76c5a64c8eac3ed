/*
 * Holds every skin object and the assets for each type. Awake sets Instance and builds the skins;
 * StatSkin and EventSkin subscribe in their constructors, so they can unlock only after this
 * Awake. The counts filter the skins by type and by their PlayerPrefs-backed flags. SelectSkin
 * announces each pick and marks a skin as used the first time.
 */
namespace Skins
{
	using System.Linq;
	using Events;
	using Skins.GroundSkins;
	using Skins.PlayerSkins;
	using Skins.SettingSkins;
	using UnityEngine;

	public class SkinsManager : MonoBehaviour
	{
		public static SkinsManager Instance { get; private set; }

		[SerializeField] private SkinAssets[] _playerSkinAssets;
		[SerializeField] private SkinAssets[] _groundSkinAssets;
		[SerializeField] private SkinAssets[] _settingSkinAssets;

		private Skin[] _skins;

		private void Awake()
		{
			Instance = this;
			_skins = new Skin[]
			{
				new PlayerDefaultSkin(),
				new PlayerWinkSkin(),
				new GroundBeachSkin(),
				new GroundCandySkin(),
				new GroundCountrySkin(),
				new GroundLavaSkin(),
				new GroundSnowSkin(),
				new GroundSpaceSkin(),
				new GroundTronSkin(),
				new SettingDefaultSkin()
			};
		}

		public int GetSkinsCountForType(SkinType type)
		{
			return _skins.Count(skin => skin.Type == type);
		}

		public int GetUnlockedSkinsCountForType(SkinType type)
		{
			return _skins.Count(skin => skin.Type == type && skin.IsUnlocked);
		}

		public int GetUsedSkinsCountForType(SkinType type)
		{
			return _skins.Count(skin => skin.Type == type && skin.IsUsed);
		}

		public SkinAssets GetSkinAssets(SkinType type, SkinId id)
		{
			// Any type other than Player or Ground falls through to the setting assets.
			SkinAssets[] assets = type == SkinType.Player ? _playerSkinAssets
				: type == SkinType.Ground ? _groundSkinAssets
				: _settingSkinAssets;
			return assets.First(skinAssets => skinAssets.Id == id);
		}

		/// <summary>
		/// Called by the skins list when a skin is picked; the first pick marks it as used.
		/// </summary>
		public void SelectSkin(SkinType type, SkinId id)
		{
			GameEvents.DispatchEvent(new SkinEvent(SkinEvent.SELECTED, type, id));

			// SELECTED is already dispatched before this lookup, which throws if no skin has that
			// type and id.
			Skin skin = _skins.First(s => s.Type == type && s.Id == id);
			// USED_FIRST_TIME follows SELECTED, and only on a skin's first pick.
			if (!skin.IsUsed)
			{
				skin.MarkAsUsed();
				GameEvents.DispatchEvent(new SkinEvent(SkinEvent.USED_FIRST_TIME, type, id));
			}
		}
	}
}
