using System;
using DraviBex.SharedLogic.Defs;
using S;

namespace DraviBex.SharedLogic.Modules
{
    /// <summary>
    /// Card packages: bought for their price, or given, and opened through their card drop.
    /// </summary>
    public class PackageModule
    {
        private readonly SharedLogicCore _sharedLogicCore;

        public PackageModule(SharedLogicCore sharedLogicCore)
        {
            _sharedLogicCore = sharedLogicCore;
        }

        internal void BuyPackage(string packageId, DateTime timestamp)
        {
            CardPackageDef def = _sharedLogicCore.Defs.CardPackageById[packageId];
            if (def.MoneyType == MoneyType.MoneyTypeReal)
                _sharedLogicCore.Context.MoneyModule.SpendReal(def.Price);
            else
                _sharedLogicCore.Context.MoneyModule.SpendIngame(def.Price);

            GetPackage(packageId);
        }

        internal void GetPackage(string packageId)
        {
            CardPackageDef def = _sharedLogicCore.Defs.CardPackageById[packageId];
            _sharedLogicCore.Context.CardDropModule.GetCardFromDrop(def.SetId, def.Id);
        }
    }
}
