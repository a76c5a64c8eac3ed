/*
 * Lava ground skin at Tier4, which passes StatSkin the best-jumps-in-one-game stat key and 20.
 */
namespace Skins.GroundSkins
{
	using Currency;
    using static Stats.StatsManager;
	
	public class GroundLavaSkin : StatSkin
    {
        public GroundLavaSkin() : base(SkinType.Ground, SkinId.Lava, PriceTier.Tier4, BestJumpsInOneGameStatKey, 20) {}
    }
}
