/*
 * Serializable record for a tower level: a campaign id, a tower mode, a money step modifier,
 * points and an opponent power bonus.
 */
using System;
using S;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class TowerLevelDef
    {
        public string Id;
        public string CampaignId;
        public MkTowerMode MkTowerMode;
        public float StepModificatorByMoney;
        public int Points;
        public int OpponentPowerBonus;
    }
}
