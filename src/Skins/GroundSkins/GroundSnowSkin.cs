/*
 * Snow ground skin at Tier7, which passes StatSkin the total-high-jumps stat key and 300.
 */
namespace Skins.GroundSkins
{
	using Currency;
    using static Stats.StatsManager;
	
	public class GroundSnowSkin : StatSkin
    {
        public GroundSnowSkin() : base(SkinType.Ground, SkinId.Snow, PriceTier.Tier7, TotalHighJumpsStatKey, 300) {}
    }
}
