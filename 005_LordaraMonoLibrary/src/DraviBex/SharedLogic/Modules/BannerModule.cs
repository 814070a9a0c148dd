/*
 * Checks a requested banner by id and, if it is allowed, reports the change through a callback. It
 * also exposes the id of the first equipped card whose type is Banner. Country-flag banners are
 * limited to the player's own country.
 */
using System;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;

namespace DraviBex.SharedLogic.Modules
{
    public class BannerModule
    {
        private readonly SharedLogicCore _sharedLogicCore;
        /// <summary>
        /// Starts as a no-op, so Invoke works without a subscriber.
        /// </summary>
        public Action<string> OnChangeCountryBanner = s => { };

        public BannerModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        public string CurrentBannerCardId => _sharedLogicCore.State.EquippedCards.Find(x => CardUtils.ItemCardTypeById(_sharedLogicCore, x.Id) == S.ItemCardType.Banner).Id;

        internal void SetCountryBanner(string countryId)
        {
            if(string.IsNullOrEmpty(countryId))
            {
                return;
            }
            BannerDef def = _sharedLogicCore.Defs.BannersById[countryId];

            // A non-flag banner always passes; a flag banner passes only when its id equals the
            // stored country.
            if (def.IsCountryFlag && def.Id != _sharedLogicCore.State.Country)
            {
                _sharedLogicCore.Log("Can't set banner of another country {0}");
                return;
            }

            OnChangeCountryBanner.Invoke(countryId);
        }

    }
}
