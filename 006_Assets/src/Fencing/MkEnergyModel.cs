/*
 * Fills an EnergyContext with energy figures that the shared logic core's energy module reports
 * for the current shared time. The constructor injects dependencies, stores the context and sets
 * maximum, ad reward and refill cost once. Update then recomputes the amount, flags and countdown
 * texts, and can be called again to refresh them.
 */
using System;
using DraviBex.ServerClientUtils;
using UnityDI;

namespace Fencing
{
    public class MkEnergyModel
    {
        [Dependency]
        private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;
        [Dependency]
        private SharedTime _sharedTime;
        
        public MkEnergyModel(EnergyContext energyContext)
        {
            // BuildUp must run before Initialize, because Initialize reads the injected fields.
            ContainerHolder.Container.BuildUp(this);
            Context = energyContext;
            Initialize();
        }
        public EnergyContext Context { get; private set; }

        private void Initialize()
        {
            Context.Maximum = _sharedLogicCore.Context.EnergyModule.MaxEnergy;
            Context.EnergyForAd = _sharedLogicCore.ConstantSettings.EnergyForAd;
            Context.RefillCost = _sharedLogicCore.ConstantSettings.RefillCost;
            Update();
        }

        public void Update()
        {
            DateTime time = _sharedTime.GetNowDateTime(false);
            int amount = _sharedLogicCore.Context.EnergyModule.Amount(time);
            Context.Amount = amount;
            Context.IsFullEnergy = amount == _sharedLogicCore.Context.EnergyModule.MaxEnergy;
            Context.IsNoAnyEnergy = amount == 0;
            Context.TimeToRefill = Context.IsFullEnergy ? "-- --" : _sharedLogicCore.Context.EnergyModule.TimeToRefillText(time);
            Context.IsAdRestore = _sharedLogicCore.Context.EnergyModule.IsAdRestore(time);
            Context.TimeToAdRefill = Context.IsAdRestore ? "-- --" : _sharedLogicCore.Context.EnergyModule.TimeToRefillAddText(time);
        }
    }
}
