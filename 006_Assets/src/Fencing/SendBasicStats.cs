/*
 * Task that sends basic stats only while the analytics module's DefaultInfoSended flag is false.
 * In that case it executes a send-basic-stats command and passes several values to the fencing
 * stats logger: the equipped cards, the real-money purchase total, both currency balances, the
 * owned cards and the card power. It completes immediately whether or not anything was sent.
 */
using S;
using DraviBex.TaskQueueLib;
using UnityDI;

namespace Fencing
{
    public class SendBasicStats : Task
    {
        [Dependency] private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;
        [Dependency] private DraviBex.SharedLogicClient.CommandProcessor _commandProcessor;
        [Dependency] private IFencingStats _fencingStats;

        public override void Run()
        {
            ContainerHolder.Container.BuildUp(this);
            var context = _sharedLogicCore.Context;

            if (!context.AnalyticsModule.DefaultInfoSended)
            {
                _commandProcessor.ExecuteCommand(new CommandSendBasicStats());

                // Equipped cards are looked up by Id in the item card definitions, and the power
                // value is truncated to an int.
                _fencingStats.LogDefaultOrConvertState(
                    context.ItemCardModule.EquippedCards.ConvertAll(x => _sharedLogicCore.Defs.ItemCardsById[x.Id]),
                    context.AnalyticsModule.TotalAmountPurchasesToReal,
                    context.MoneyModule.Real,
                    context.MoneyModule.Ingame,
                    context.ItemCardModule.OwnedCards,
                    (int) context.ItemCardModule.CardEffects.Power);
                _sharedLogicCore.Log("DefaultInfoSended");
            }

            OnComplete(this);
        }
    }
}
