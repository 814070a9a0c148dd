/*
 * Serializable record tying an id to a campaign id, an integer unlock threshold and a localization
 * key.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class BlockerDef
    {
        public string Id;
        public string CampaignId;
        public int ValueToUnlock;
        public string LocalizationId;
    }
}
