/*
 * Serializable record giving a rate id its minimum and maximum integer rating.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class RatingZonesDef
    {
        public string RateId;
        public int MinRating;
        public int MaxRating;
    }
}
