/*
 * Serializable record for a league: number, name, rating threshold and image, plus the ids of an
 * achievement drop, a daily pack and a preview tag.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class LeagueDef
    {
        public string Id;
        public int Number;
        public string Name;
        public int AchiveRating;
        public string Image;
        public string OnAchiveDropId;
        public string OnDailyPackId;
        public string PreviewCardCountTagId;
    }
}
