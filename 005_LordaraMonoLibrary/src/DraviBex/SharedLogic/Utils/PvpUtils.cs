/*
 * Compares player and opponent power and reports whether the player is stronger, weaker or equal.
 */
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using S;

namespace DraviBex.SharedLogic.Utils
{
    public static class PvpUtils
    {
        public static PowerEquals GetPowerEquals(float player, float opponent)
        {
            // This uses exact float equality, so 10.0001 and 10 count as different.
            if (player == opponent)
                return PowerEquals.Identical;
            return player > opponent ? PowerEquals.Strong : PowerEquals.Weak;
        }
    }
}
