/*
 * Converts card-drop, shop-purchase and compensation events from shared logic into queued
 * notifications. The constructor fills its dependencies and then subscribes six handlers, and
 * Dispose removes those same six subscriptions. Card lists become RewardCardsNotification, or
 * BoosterNotification when they arrive with a package type. A bonus-card change becomes a
 * BonusCardNotification, and new card rewards also send CommandCheckCollectEquip.
 */
using System;
using System.Collections.Generic;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogicClient;
using S;
using UnityDI;

namespace Fencing
{
    public class CardsRewardNotificationFactory : IDisposable
    {
        private readonly FencingNotificationManager _notificationManager;

        public CardsRewardNotificationFactory(FencingNotificationManager notificationManager)
        {
            // BuildUp has to run before the subscriptions below, because they read the injected
            // _sharedLogicCore field.
            ContainerHolder.Container.BuildUp(this);
            _notificationManager = notificationManager;
            // Which CreateNotification overload gets subscribed is chosen by each event's delegate
            // type. The same resolution applies to the matching -= in Dispose.
            _sharedLogicCore.Context.CardDropModule.OnGiveReward += CreateNotification;
            _sharedLogicCore.Context.CardDropModule.EventGivePackage += CreateBoosterRewardNotification;            
            _sharedLogicCore.Context.CardDropModule.EventNewCardsRewards += CheckQuestCollectEquip;
            _sharedLogicCore.Context.ShopCardsModule.OnCardsPurchased += CreateNotification;
            _sharedLogicCore.Context.CompensationModule.CompensationCompleted += CreateNotification;
            _sharedLogicCore.Context.CardDropModule.EventBonusCardChanged += CreateBonusCardNotification;
        }

        private Definitions Defs => _sharedLogicCore.Defs;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private CommandProcessor _commandProcessor;
        

        private void CheckQuestCollectEquip(List<Card> cards)
        {
            var command = new CommandCheckCollectEquip();
            // Sends the item card def id of every card. An empty list still executes the command,
            // just with no ids.
            cards.ForEach(x => command.ItemCardsId.Add(x.Item.ItemCardDef.Id));
            _commandProcessor.ExecuteCommand(command);
        }

        public void Dispose()
        {
            // Each -= mirrors a += from the constructor. A handler added there but left out here
            // would keep this object subscribed after disposal.
            _sharedLogicCore.Context.CardDropModule.OnGiveReward -= CreateNotification;
            _sharedLogicCore.Context.CardDropModule.EventGivePackage -= CreateBoosterRewardNotification;
            _sharedLogicCore.Context.ShopCardsModule.OnCardsPurchased -= CreateNotification;
            _sharedLogicCore.Context.CompensationModule.CompensationCompleted -= CreateNotification;
            _sharedLogicCore.Context.CardDropModule.EventNewCardsRewards -= CheckQuestCollectEquip;
            _sharedLogicCore.Context.CardDropModule.EventBonusCardChanged -= CreateBonusCardNotification;
        }

        /// <summary>
        /// Purchases and compensation use this default: the ToEquipmentAndContinue screen state and
        /// no bonus tags.
        /// </summary>
        private void CreateNotification(List<Card> cards)
        {
            var notification = new RewardCardsNotification();
            notification.AddRewardCardsNotification(cards, RewardScreenState.ToEquipmentAndContinue,null);
            _notificationManager.AddNotification(notification);
        }

        private void CreateNotification(List<Card> cards, RewardScreenState state)
        {
            var notification = new RewardCardsNotification();
            notification.AddRewardCardsNotification(cards, state,null);
            _notificationManager.AddNotification(notification);
        }

        /// <summary>
        /// Same as the default overload but forwards the bonus tags, which the other two overloads
        /// pass as null.
        /// </summary>
        private void CreateNotification(List<Card> cards, List<string> bonusTags)
        {
            var notification = new RewardCardsNotification();
            notification.AddRewardCardsNotification(cards, RewardScreenState.ToEquipmentAndContinue, bonusTags);
            _notificationManager.AddNotification(notification);
        }


        /// <summary>
        /// The package type is what sets a booster apart from a plain reward here.
        /// </summary>
        private void CreateBoosterRewardNotification(List<Card> cards, string packageType, List<string> bonusTags)
        {
            var notification = new BoosterNotification();
            notification.AddRewardCardsNotification(cards, RewardScreenState.ToEquipmentAndContinue, packageType,
                                                       bonusTags);
            _notificationManager.AddNotification(notification);
        }

        private void CreateBonusCardNotification(BonusCardShowPlace bonusCardShowPlace)
        {
            // The BonusCardNotification constructor injects its own Gui, so this factory only has
            // to supply the show place.
            var notification = new BonusCardNotification();
            notification.Init(bonusCardShowPlace);
            _notificationManager.AddNotification(notification);
        }
    }
}
