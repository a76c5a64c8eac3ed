/*
 * Skin ids; Default serves both the player and the setting types.
 */
namespace Skins
{
	public enum SkinId
	{
		Default,
		Wink,
		Beach,
		Candy,
		Country,
		Lava,
		Snow,
		Space,
		Tron
	}
}
