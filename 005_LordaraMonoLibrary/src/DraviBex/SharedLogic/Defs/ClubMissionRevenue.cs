/*
 * Serializable record joining a mission id to a revenue id, with an integer priority and a float
 * chance.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class ClubMissionRevenue
    {
        public string MissionId;
        public string RevenueId;
        public int Priority;
        public float Chance;
    }
}
