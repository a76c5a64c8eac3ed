/*
 * Tron ground skin at Tier6, which passes StatSkin the best-perfects-in-one-game stat key and 20.
 */
namespace Skins.GroundSkins
{
	using Currency;
    using static Stats.StatsManager;
	
	public class GroundTronSkin : StatSkin
    {
        public GroundTronSkin() : base(SkinType.Ground, SkinId.Tron, PriceTier.Tier6, BestPerfectsInOneGameStatKey, 20) {}
    }
}
