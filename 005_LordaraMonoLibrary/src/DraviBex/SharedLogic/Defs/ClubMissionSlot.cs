/*
 * Serializable record of an integer slot id with a locker id and a color string.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class ClubMissionSlot
    {
        public int Id;
        public string LockerId;
        public string Color;
    }
}
