using System;
using DraviBex.SharedLogic.Defs;

namespace DraviBex.SharedLogic.Modules
{
    /// <summary>
    /// Properties the player owns (weapons, banners, colours, styles), and buying one for its price.
    /// </summary>
    public class PropertyModule
    {
        private readonly SharedLogicCore _sharedLogicCore;

        /// <summary>
        /// Called with the property id when a style's property is bought.
        /// </summary>
        public Action<string> OnBuyStyle = propertyId => { };

        /// <summary>
        /// Called with the property id when the player comes to own a property (bought, or given).
        /// </summary>
        public event Action<string> OnGotProperty;

        public PropertyModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        public bool IsPropertyOwned(string propertyId)
        {
            return _sharedLogicCore.State.OwnedProperty.Contains(propertyId);
        }

        internal void SetPropertyAsOwned(string propertyId)
        {
            if (IsPropertyOwned(propertyId))
                return;
            _sharedLogicCore.State.OwnedProperty.Add(propertyId);
            OnGotProperty?.Invoke(propertyId);
        }

        internal void BuyProperty(string propertyId)
        {
            PropertyDef def = _sharedLogicCore.Defs.PropertyDefs.Find(x => x.Id == propertyId);
            if (def == null)
                throw new Exception("Property " + propertyId + " doesn't exist in defs!");
            if (IsPropertyOwned(propertyId))
                throw new Exception("Property " + propertyId + " is already owned");
            if (_sharedLogicCore.Context.MoneyModule.Ingame < def.PriceIngame || _sharedLogicCore.Context.MoneyModule.Real < def.PriceReal
                || _sharedLogicCore.State.TowerMoney < def.PriceTower)
                throw new Exception("Not enough money for property " + propertyId);

            _sharedLogicCore.Context.MoneyModule.SpendIngame(def.PriceIngame);
            _sharedLogicCore.Context.MoneyModule.SpendReal(def.PriceReal);
            _sharedLogicCore.State.TowerMoney -= def.PriceTower;
            SetPropertyAsOwned(propertyId);

            if (_sharedLogicCore.Defs.Styles.Exists(x => x.PropertyId == propertyId))
                OnBuyStyle(propertyId);
        }
    }
}
