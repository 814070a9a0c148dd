/*
 * Converts a tier enum to a 1-based number; underlying value 0 gives 1.
 */
using S;

namespace DraviBex.SharedLogic.Utils
{
    public static class TiersUtils
    {
        public static int GetTierNumber(this CampaignTier tier)
        {
            return (int)tier + 1;
        }
    }
}
