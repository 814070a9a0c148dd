/*
 * Serializable record for a mission: id, name, integer duration, float difficulty and a slot id.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class ClubMission
    {
        public string Id;
        public string Name;
        public int Duration;
        public float Difficulty;
        public int SlotId;
    }
}
