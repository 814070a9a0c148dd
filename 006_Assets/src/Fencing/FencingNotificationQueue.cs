/*
 * Provides a notification queue whose storage lives in shared logic. Adding a notification
 * executes its serialized form as a command. Reading takes the stored NotificationContainer list,
 * rebuilds the first entry allowed on the current top screen, and removes it by index with
 * CommandRemoveNotificationToIndex. NotificationSettings decides which screens accept which
 * notification, and a custom preset matching the notification's type name overrides the general
 * screen list. While no boss fight is available, pending open-new-style entries are handled first.
 * Reading returns null when no screen is on top or nothing fits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class FencingNotificationQueue : NotificationsQueue
    {
        private SharedLogicCore _sharedLogicCore;
        private CommandProcessor _commandProcessor;
        private NotificationSettings _notificationSettings;

        public FencingNotificationQueue(SharedLogicCore sharedLogicCore, CommandProcessor commandProcessor,
                                        NotificationSettings notificationSettings)
        {
            _sharedLogicCore = sharedLogicCore;
            _commandProcessor = commandProcessor;
            _notificationSettings = notificationSettings;
        }

        public override void AddNotification(INotificationBase notification)
        {
            // Nothing is kept locally: from here on the notification exists only as its serialized
            // command, and GetNotification(NotificationContainer) rebuilds it later.
            _commandProcessor.ExecuteCommand(notification.Serialize());
        }

        public override INotificationBase GetNotification()
        {
            var topScreen = ContainerHolder.Container.Resolve<Gui>().TopScreen;
            // With no top screen there is no screen name to match, so nothing is taken from the
            // queue.
            if (topScreen == null)
            {
                return null;
            }

            var noficationContainer = _sharedLogicCore.Context.NotificationModule.GetNotifications();

            
            // Matching uses the top screen's runtime type name. For example, a BonusCardScreen
            // popup on top gives "BonusCardScreen".
            var firstValid = GetFirstValidNotification(noficationContainer, topScreen.GetType().Name);

            if (ReferenceEquals(firstValid, null))
                return null;

            return firstValid;
        }

        /// <summary>
        /// Walks the entries in order and returns the first one that passes, removing it at its
        /// position i in the list read from the notification module. Entries that don't pass stay
        /// queued for a later call.
        /// </summary>
        private INotificationBase GetFirstValidNotification(List<NotificationContainer> noficationContainer, string screenName)
        {
            for (var i = 0; i < noficationContainer.Count; i++)
            {
                // notify is built before the style check, and GetNotification has no branch for
                // CommanOpenNewStyle, so a pure style entry yields null here.
                var notify = GetNotification(noficationContainer[i]);
				
                if (!_sharedLogicCore.Context.CampaignModule.IsBossFightAvailable)
                {
                    // Handles style entries ahead of any screen check. If the entry at i is the
                    // current style, it is dropped and the entry now at i is examined. Any other
                    // style is removed and returned at once. For example, with [style A, style B,
                    // reward] and A current, A is dropped and UnlockStyleNotification(B) is
                    // returned.
                    while (noficationContainer[i].CommanOpenNewStyle != null)
                    {
                        var currentStyleRemoved = false;
                        if (_sharedLogicCore.Context.StyleModule.CurrentStyleId == noficationContainer[i].CommanOpenNewStyle.StyleId)
                        {
                            _commandProcessor.ExecuteCommand(new CommandRemoveNotificationToIndex {index = i});
                            // Guards the next read at i for the case where the removal leaves no
                            // entry at that position.
                            if (i >= noficationContainer.Count)
                            {
                                return null;
                            }

                            currentStyleRemoved = true;
                            // Rebuilds notify for the entry that took the removed one's place, so
                            // the later checks see the right object.
                            notify = GetNotification(noficationContainer[i]);
                        }

                        if (!currentStyleRemoved)
                        {
                            var serializedNotification = noficationContainer[i].CommanOpenNewStyle;
                            _commandProcessor.ExecuteCommand(new CommandRemoveNotificationToIndex {index = i});
                            return new UnlockStyleNotification(serializedNotification.StyleId);
                        }
                    }
                }

                // Entries that GetNotification cannot rebuild are skipped and left in the queue.
                if (notify == null)
                    continue;

                bool customPresetChecked = false;
                // Only the first preset whose NotificationName equals the notification's type name
                // is consulted, because of the break below.
                foreach (var preset in _notificationSettings.CustomPresets)
                {
                    if (preset.NotificationName == notify.GetType().Name)
                    {
                        foreach (var presetScreenName in preset.Screens)
                        {
                            if (presetScreenName == screenName)
                            {
                                _commandProcessor.ExecuteCommand(new CommandRemoveNotificationToIndex {index = i});
                                return notify;
                            }
                        }

                        // A preset that names this type but not the current screen holds the entry
                        // back, even if the general Screens list contains that screen.
                        customPresetChecked = true;
                        break;
                    }
                }

                if (customPresetChecked)
                    continue;


                // The general screen list applies only to notification types without a custom
                // preset.
                foreach (var presetScreenName in _notificationSettings.Screens)
                {
                    if (screenName == presetScreenName)
                    {
                        _commandProcessor.ExecuteCommand(new CommandRemoveNotificationToIndex {index = i});
                        return notify;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Each later match overwrites notify. The first seven checks are separate ifs; from
        /// CommandClubGiveRevenue on, one else-if chain keeps only its first match. So a container
        /// with both reward cards and a message box yields MessageBoxNotification. A container with
        /// none of these fields yields null.
        /// </summary>
        private INotificationBase GetNotification(NotificationContainer notificationContainer)
        {
            INotificationBase notify = null;

            if (notificationContainer.CommandGetRewardCardsNotification != null)
            {
                var serializedNotification = notificationContainer.CommandGetRewardCardsNotification;
                // A non-empty PackageType marks a booster, while null or empty gives a plain
                // reward-cards notification.
                if (!string.IsNullOrEmpty(serializedNotification.PackageType))
                {
                    notify = new BoosterNotification();
                    ((BoosterNotification) notify).AddRewardCardsNotification(serializedNotification);
                }
                else
                {
                    notify = new RewardCardsNotification();
                    ((RewardCardsNotification) notify).AddRewardCardsNotification(serializedNotification);
                }
            }

            if (notificationContainer.CommandShowLeaguePopupNotification != null)
            {
                var serializedNotification = notificationContainer.CommandShowLeaguePopupNotification;
                notify = new LeaguePopupNotification();
                ((LeaguePopupNotification) notify).Init(serializedNotification);
            }

            if (notificationContainer.CommandShowRatingScreenNotification != null)
            {
                notify = new RatingNotification();
            }

            if (notificationContainer.CommandTicketPopupExecute != null)
            {
                var serializedNotification = notificationContainer.CommandTicketPopupExecute;
                notify = new TicketPopupNotification();
                ((TicketPopupNotification) notify).Init(serializedNotification);
            }

            if (notificationContainer.CommandGetBonusCardNotification != null)
            {
                var serializedNotification = notificationContainer.CommandGetBonusCardNotification;
                notify = new BonusCardNotification();
                ((BonusCardNotification) notify).Init(serializedNotification);
            }

            if (notificationContainer.CommandMoveUnlockNotification != null)
            {
                var serializedNotification = notificationContainer.CommandMoveUnlockNotification;
                notify = new UnlockActionNotification(serializedNotification.actionName, serializedNotification.slotName);
            }

            if (notificationContainer.CommandStyleLevelUpNotification != null)
            {
                var serializedNotification = notificationContainer.CommandStyleLevelUpNotification;
                notify = new StyleLevelUpNotification(serializedNotification.StyleId);
            }

            if (notificationContainer.CommandClubMissionCompletedNotification != null)
            {
                var serializedNotification = notificationContainer.CommandClubMissionCompletedNotification;
                notify = new ClubMissionCompletedNotification(serializedNotification.MissionId);
            }

            if (notificationContainer.CommandClubGiveRevenue != null)
            {
                var serializedNotification = notificationContainer.CommandClubGiveRevenue;
                notify = new ClubGiveRevenueNotification(serializedNotification.MissionId,
                                                         serializedNotification.RevenueId);
            }
            else if (notificationContainer.CommandMkTowerNotification != null)
            {
                var serializedNotification = notificationContainer.CommandMkTowerNotification;
                // A TowerMessage outside the four listed cases throws, which ends the whole
                // GetNotification() call rather than skipping the entry.
                switch (serializedNotification.TowerMessage)
                {
                    case TowerMessage.TowerFinished:
                        notify = new MkTowerNotificationFirstTimeFinished(serializedNotification.TowerMessage, serializedNotification.MkTowerMode);
                        break;
                    case TowerMessage.TowerFailed:
                        notify = new MkTowerNotificationFailed(serializedNotification.TowerMessage);
                        break;
                    case TowerMessage.TowerClose:
                        notify = new MkTowerNotificationClose(serializedNotification.TowerMessage);
                        break;
                    case TowerMessage.TowerFirstTimeEntered:
                        notify = new MkTowerNotificationFirstTimeEntered(serializedNotification.TowerMessage);
                        break;
                    default:
                        throw new Exception("TowerMessage type not found!");
                }
            }
            else if (notificationContainer.CommandCoachQuestionNotification != null)
            {
                var serializedNotification = notificationContainer.CommandCoachQuestionNotification;
                // A question type not listed leaves notify as the earlier checks set it, null if
                // none matched, and a null entry is skipped without removal.
                switch (serializedNotification.questionType)
                {
                    case CoachQestionType.ClubEnter:
                        notify = new CoachClubQuestion(CoachQestionType.ClubEnter);
                        break;
                    case CoachQestionType.PvpEnter:
                        notify = new CoachPvpQuestion(CoachQestionType.PvpEnter);
                        break;
                    case CoachQestionType.TowerEnter:
                        notify = new CoachTowerQuestion(CoachQestionType.TowerEnter);
                        break;
                    case CoachQestionType.TutorialPackage:
                        notify = new CoachTutorialPackageQuestion(CoachQestionType.TutorialPackage);
                        break;
                }
            }
            else if (notificationContainer.CommandMessageBoxNotification != null)
            {
                var serializedNotification = notificationContainer.CommandMessageBoxNotification;
                notify = new MessageBoxNotification(serializedNotification.Caption, serializedNotification.Description,
                                                    serializedNotification.AAction, serializedNotification.BAction,
                                                    serializedNotification.MessageEventSenderType);
            }
            else if (notificationContainer.MessageEventMainMenuNotification != null)
            {
                var serializedNotification = notificationContainer.MessageEventMainMenuNotification;
                notify = new MessageEventMainMenuNotification(serializedNotification.MessageId);
            }
            else if (notificationContainer.CommandMessageBoxEventNotification != null)
            {
                var serializedNotification = notificationContainer.CommandMessageBoxEventNotification;
                notify = new MessageEventNotification(serializedNotification.MessageId,
                                                      serializedNotification.NotificationMessageType,
                                                      serializedNotification.GameResult,
                                                      serializedNotification.ModelId    
                    );
            }
            else if (notificationContainer.CommandMoneyReceiveNotification != null)
            {
                var serializedNotification = notificationContainer.CommandMoneyReceiveNotification;
                notify = new MoneyReceivedNotification(serializedNotification.revenueId);
            }
            else
            {
                // Quest and menu-unlock entries are rebuilt only when no boss fight is available.
                // Otherwise they come back null and stay queued.
                if (!_sharedLogicCore.Context.CampaignModule.IsBossFightAvailable)
                {
                    if (notificationContainer.CommandQuestNotification != null)
                    {
                        var serializedNotification = notificationContainer.CommandQuestNotification;
                        notify = new QuestCompletedNotification(serializedNotification.QuestId);
                    }
                    else if (notificationContainer.CommandMenuUnlockNotification != null)
                    {
                        var serializedNotification = notificationContainer.CommandMenuUnlockNotification;
                        notify = new UnlockMenuNotification(serializedNotification.menuId);
                    }
                }
            }

            return notify;
        }
    }
}
