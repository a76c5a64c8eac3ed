/*
 * Default player skin, built by passing SkinType.Player and SkinId.Default to DefaultSkin.
 */
namespace Skins.PlayerSkins
{
	public class PlayerDefaultSkin : DefaultSkin
	{
		public PlayerDefaultSkin() : base(SkinType.Player, SkinId.Default)
		{

		}
	}
}
