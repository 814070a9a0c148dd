/*
 * True only when the opponent has both zero points and zero hits.
 */
namespace DraviBex.SharedLogic.Utils
{
    public static class BattelResultsUtils
	{
		public static bool IsFlawlessVictory(int opponentPoints, int opponentHits)
		{
			return opponentHits == 0 && opponentPoints == 0;
		}
	}
}
