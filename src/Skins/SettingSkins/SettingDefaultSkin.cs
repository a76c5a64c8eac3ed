/*
 * Default setting skin, built by passing SkinType.Setting and SkinId.Default to DefaultSkin.
 */
namespace Skins.SettingSkins
{
	public class SettingDefaultSkin : DefaultSkin
	{
		public SettingDefaultSkin() : base(SkinType.Setting, SkinId.Default)
		{

		}
	}
}
