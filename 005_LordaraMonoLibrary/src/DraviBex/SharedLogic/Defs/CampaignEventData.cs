/*
 * Serializable record of an event type with integer limits for hits, points and time, plus name
 * and description text.
 */
using System;
using S;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class CampaignEventData
    {
        public CampaignEventType Type;
        public int MaxHits;
        public int MaxPoints;
        public int Time;
        public string Name;
        public string Description;
    }
}
