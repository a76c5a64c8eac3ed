/*
 * Eight price tiers; a skin's Price holds one or is null.
 */
namespace Currency
{
    public enum PriceTier
    {
        Tier1,
        Tier2,
        Tier3,
        Tier4,
        Tier5,
        Tier6,
        Tier7,
        Tier8
    }
}
