/*
 * Serializable record tying a game result and a power comparison to a rating value and a card drop
 * id.
 */
using System;
using S;
using DraviBex.SharedLogic;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class PvpRevenueDef
    {
        public string Id;
        public EloRatingGameResult Result;
        public PowerEquals PowerEquals;
        public int Rating;
        public string CardDropId;
    }
}
