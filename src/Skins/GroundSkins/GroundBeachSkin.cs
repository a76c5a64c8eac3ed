/*
 * Beach ground skin at Tier8, which passes StatSkin the total-score stat key and 10000.
 */
namespace Skins.GroundSkins
{
	using Currency;
    using static Stats.StatsManager;
	
	public class GroundBeachSkin : StatSkin
    {
        public GroundBeachSkin() : base(SkinType.Ground, SkinId.Beach, PriceTier.Tier8, TotalScoreStatKey, 10000) {}
    }
}
