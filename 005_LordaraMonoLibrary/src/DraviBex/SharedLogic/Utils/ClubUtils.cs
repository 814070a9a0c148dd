/*
 * Maps a mission's fractional Difficulty onto three integer levels.
 */
using DraviBex.SharedLogic.Defs;

namespace DraviBex.SharedLogic.Utils
{
    public static class ClubUtils
    {
        public static int GetIntDifficult(this ClubMission def)
        {
            var result = 0;
            // A value of 0.2 or less gives 0, 0.5 or more gives 4, and anything between gives 2.
            // For example, 0.3 gives 2.
            if (def.Difficulty <= 0.2)
                result = 0;
            else if (def.Difficulty >= 0.5)
                result = 4;
            else
                result = 2;
            return result;
        }
    }
}
