/*
 * Five difficulty levels, numbered 0 (easiest) to 4 (hardest).
 */
namespace DraviBex.SharedLogic.Modules
{
    public enum SportsmanRelevantDifficult
    {
        Easy = 0,
        Normal = 1,
        Hard = 2,
        VeryHard = 3,
        CrazyHard = 4
    }
}
