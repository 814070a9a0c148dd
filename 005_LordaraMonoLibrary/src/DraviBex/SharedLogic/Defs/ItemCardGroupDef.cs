/*
 * Serializable record grouping five card ids, one each for head, body, legs, banner and weapon.
 */
using System;

namespace DraviBex.SharedLogic.Defs
{
    [Serializable]
    public class ItemCardGroupDef
    {
        public string Id;
        public string HeadCardId;
        public string BodyCardId;
        public string LegsCardId;
        public string BannerCardId;
        public string WeaponCardId;
    }
}
