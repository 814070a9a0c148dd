using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicClient;
using S;
using UnityDI;

namespace Fencing
{
    /// <summary>
    /// A property (PropertyDefs) on sale: a style's or a weapon's. Buying asks to confirm, or sends the player to
    /// the bank when the money is short; an empty property id is free and owned.
    /// </summary>
    public class PropertyModel
    {
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private CommandProcessor _commandProcessor;

        private readonly PropertyDef _def;

        public PropertyModel(string propertyId, string name)
        {
            ContainerHolder.Container.BuildUp(this);
            _def = string.IsNullOrEmpty(propertyId) ? null : _sharedLogicCore.Defs.PropertyDefs.Find(x => x.Id == propertyId);
            ViewModel = new PropertyContext(this)
            {
                Name = name,
                PriceIngame = _def != null ? _def.PriceIngame : 0,
                PriceReal = _def != null ? _def.PriceReal : 0,
                PriceTower = _def != null ? _def.PriceTower : 0,
                Owned = _def == null || _sharedLogicCore.Context.PropertyModule.IsPropertyOwned(_def.Id)
            };
        }

        public PropertyContext ViewModel { get; private set; }

        private bool CanBuy
        {
            get
            {
                var money = _sharedLogicCore.Context.MoneyModule;
                return money.Ingame >= _def.PriceIngame && money.Real >= _def.PriceReal
                       && money.Tower >= _def.PriceTower;
            }
        }

        [BindableMethod]
        public void Buy()
        {
            if (ViewModel.Owned)
                return;
            MessageBoxScreen.ShowPurchaseConform(CanBuy, () =>
            {
                _commandProcessor.ExecuteCommand(new CommandBuyProperty {PropertyId = _def.Id});
                ViewModel.Owned = true;
            }, null, BankScreen.ShowAtMoney, null, null, true);
        }
    }
}
