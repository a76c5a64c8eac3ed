/*
 * Space ground skin at Tier5, which passes StatSkin the best-high-jumps-in-one-game stat key and
 * 5.
 */
namespace Skins.GroundSkins
{
	using Currency;
    using static Stats.StatsManager;
	
	public class GroundSpaceSkin : StatSkin
    {
        public GroundSpaceSkin() : base(SkinType.Ground, SkinId.Space, PriceTier.Tier5, BestHighJumpsInOneGameStatKey, 5) {}
    }
}
