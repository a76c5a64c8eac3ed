/*
 * The three kinds of skin, each with its own asset list.
 */
namespace Skins
{
	public enum SkinType
	{
		Player,
		Ground,
		Setting
	}
}
