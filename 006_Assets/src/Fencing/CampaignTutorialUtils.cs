/*
 * Runs campaign tutorial steps. Each check reads progress from the shared logic context and, when
 * a step is due, records the matching message event through the command processor, then shows a
 * notification or queues an action. Every block tests a received message event or a meta tutorial
 * flag before acting, and the message-event blocks record their event as they fire.
 */
using DraviBex.NotificationSystem;
using Fencing.ActionService;

namespace Fencing
{
    public static class CampaignTutorialUtils
    {
        /// <summary>
        /// Queues the shop tutorial when event test1b is passed and the PVEFirstWin_ meta step is
        /// not. Separately, it offers the free package coach question when PackageFreeAvailiable_
        /// is passed, PackageFreeGetted_ is not, and message tutorial_old_players_2_1 has not been
        /// received.
        /// </summary>
        public static void CydaRioerMetaTutorialStart(DraviBex.SharedLogic.SharedLogicCore sharedLogicCore, DraviBex.SharedLogicClient.CommandProcessor commandProcessor, FencingNotificationManager notificationManager, ActionQueueService actionQueueService, DraviBex.UI.Gui gui, IFencingStats fencingStats)
        {
            var isFirstTutorialEventPassed = sharedLogicCore.Context.CampaignModule.IsEventPassed("test1b");
            var isMetaTutorialPassed = sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(S.MetaTutorialCydaRioersFlags.PVEFirstWin_);

            if (isFirstTutorialEventPassed && !isMetaTutorialPassed)
            {
                // The work runs later from the action queue, so the screen lookup and the message
                // check happen when the action executes, not during this call.
                actionQueueService.AddAction(new CustomAction(() =>
                {
                    var playerStatsScreen = gui.Get<PlayerStatsScreen>();

                    // The message box for stage_1_city1_15 is shown only while that message is not
                    // yet recorded; the shop tutorial starts either way.
                    if (!sharedLogicCore.Context.CampaignModule.IsMessageEventReceived("stage_1_city1_15"))
                    {
                        commandProcessor.ExecuteCommand(new S.CommandMessageEventReceived
                        {
                            MessageEventId = "stage_1_city1_15"
                        });

                        MessageBoxScreen.ShowMessageEvent(fencingStats, sharedLogicCore.Defs.MessageEventsById["stage_1_city1_15"]);
                    }

                    playerStatsScreen.StartMetaTutorialShop();
                }));
            }

            if (sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(S.MetaTutorialCydaRioersFlags.PackageFreeAvailiable_) && 
                !sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(S.MetaTutorialCydaRioersFlags.PackageFreeGetted_) &&
                !sharedLogicCore.Context.CampaignModule.IsMessageEventReceived("tutorial_old_players_2_1"))
            {
                // Marks the message as received before the notification is added; the third
                // condition above reads that mark.
                commandProcessor.ExecuteCommand(new S.CommandMessageEventReceived
                {
                    MessageEventId = "tutorial_old_players_2_1"
                });

                notificationManager.AddNotification(new CoachTutorialPackageQuestion(S.CoachQestionType.TutorialPackage));
            }
        }

        /// <summary>
        /// Three independent checks for club, tournament and tower. Each fires when its lock is
        /// open and its tutorial message has not been received, then records the message and adds
        /// coach notifications. A single call can fire any number of them.
        /// </summary>
        public static void CommonTutorialActions(DraviBex.SharedLogic.SharedLogicCore sharedLogicCore, DraviBex.SharedLogicClient.CommandProcessor commandProcessor, FencingNotificationManager notificationManager)
        {
            var clubUnlockMessageReceived = sharedLogicCore.Context.CampaignModule.IsMessageEventReceived("tutorial_club");
            var isClubLocked = sharedLogicCore.Context.LockerModule.IsLocked("club_lock");

            if (!clubUnlockMessageReceived && !isClubLocked)
            {
                commandProcessor.ExecuteCommand(new S.CommandMessageEventReceived()
                {
                    MessageEventId = "tutorial_club"
                });

                notificationManager.AddNotification(new CoachClubQuestion(S.CoachQestionType.ClubEnter));
            }

            var tournamentUnlockMessageReceived = sharedLogicCore.Context.CampaignModule.IsMessageEventReceived("tutorial_tournament");
            var isTournamentLocked = sharedLogicCore.Context.LockerModule.IsLocked("duel_lock");

            if (!tournamentUnlockMessageReceived && !isTournamentLocked)
            {
                commandProcessor.ExecuteCommand(new S.CommandMessageEventReceived()
                {
                    MessageEventId = "tutorial_tournament"
                });

                notificationManager.AddNotification(new CoachPvpQuestion(S.CoachQestionType.PvpEnter));
            }

            var isTowerLocked = sharedLogicCore.Context.LockerModule.IsLocked("tower_lock");
            var isTowerTutorialMessageReceived = sharedLogicCore.Context.CampaignModule.IsMessageEventReceived("tutorial_tower");

            if (!isTowerLocked && !isTowerTutorialMessageReceived)
            {
                commandProcessor.ExecuteCommand(new S.CommandMessageEventReceived()
                {
                    MessageEventId = "tutorial_tower"
                });
                
                notificationManager.AddNotification(new CoachTowerQuestion(S.CoachQestionType.TowerEnter));
                // The tower step adds two notifications, a coach question and then a first-entry
                // tower message, in this order.
                notificationManager.AddNotification(new MkTowerNotificationFirstTimeEntered(S.TowerMessage.TowerFirstTimeEntered));
            }
        }
    }
}
