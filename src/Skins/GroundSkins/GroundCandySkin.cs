/*
 * Candy ground skin at Tier4, which passes StatSkin the best-consecutive-days-played stat key and
 * 3.
 */
namespace Skins.GroundSkins
{
	using Currency;
    using static Stats.StatsManager;
	
	public class GroundCandySkin : StatSkin
    {
        public GroundCandySkin() : base(SkinType.Ground, SkinId.Candy, PriceTier.Tier4, BestConsecutiveDaysPlayedStatKey, 3) {}
    }
}
