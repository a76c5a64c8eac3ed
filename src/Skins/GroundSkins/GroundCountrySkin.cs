/*
 * Country ground skin at Tier6, which passes StatSkin the total-games stat key and 100.
 */
namespace Skins.GroundSkins
{
	using Currency;
    using static Stats.StatsManager;
	
	public class GroundCountrySkin : StatSkin
    {
        public GroundCountrySkin() : base(SkinType.Ground, SkinId.Country, PriceTier.Tier6, TotalGamesStatKey, 100) {}
    }
}
