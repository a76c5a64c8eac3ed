namespace Skins
{
	/// <summary>
	/// Unlocked from the start and counted as used, so it never raises a badge.
	/// </summary>
	public abstract class DefaultSkin : Skin
	{
		protected DefaultSkin(SkinType type, SkinId id) : base(type, id, null)
		{
		}

		public override bool IsUnlocked => true;

		public override bool IsUsed => true;
	}
}
