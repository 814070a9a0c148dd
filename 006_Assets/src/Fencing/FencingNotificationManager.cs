/*
 * Notification manager for the fencing game. On Awake it is filled from the container and creates
 * seven notification factories, each subscribing to shared logic events and feeding notifications
 * back into this manager; OnDestroy disposes them in the same order. Its queue is a
 * FencingNotificationQueue built from the shared logic core, command processor and notification
 * settings. Showing is gated twice: a top screen must exist with nothing already showing, and the
 * initializer must report that init has completed.
 */
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic;
using DraviBex.UI;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class FencingNotificationManager : NotificationManager
    {
        [Dependency]
        private GameBBMediator _gameMediator;
        [Dependency]
        private Initializer _initializer;
        [Dependency]
        private Gui _gui;
        [Dependency]
        private NotificationSettings _notificationSettings;
		
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private DraviBex.SharedLogicClient.CommandProcessor _commandProcessor;
        

        private UnlockNotificationFactory _unlockNotificationFactory;
        private QuestNotificationFactory _questNotificationFactory;
        private LeaguesNotificationFactory _leaguesNotificationFactory;
        private ClubNotificationFactory _clubNotificationFactory;
        private TowerNotificationFactory _towerNotificationFactory;
        private CardsRewardNotificationFactory _cardsRewardNotificationFactory;
        private CampaignNotificationFactory _campaignNotificationFactory;

        public bool ReadyToShowNotifications
        {
            get
            {
                if (_gui.TopScreen == null || IsShowingNotifications)
                    return false;

                return true;
            }
        }

        protected override void Awake()
        {
            // Injection comes first because the factories are built from injected state, and
            // UnlockNotificationFactory takes _gameMediator directly; all factories exist before
            // base.Awake runs.
            ContainerHolder.Container.BuildUp(this);
            _unlockNotificationFactory = new UnlockNotificationFactory(this, _gameMediator);
            _questNotificationFactory = new QuestNotificationFactory(this);
            _leaguesNotificationFactory = new LeaguesNotificationFactory(this);
            _clubNotificationFactory = new ClubNotificationFactory(this);
            _towerNotificationFactory = new TowerNotificationFactory(this);
            _cardsRewardNotificationFactory = new CardsRewardNotificationFactory(this);
            _campaignNotificationFactory = new CampaignNotificationFactory(this);
            
            base.Awake();
        }

        private void OnDestroy()
        {
            // Disposing each factory detaches its handlers from the shared logic modules, so
            // events raised after destruction no longer reach this manager; each field is nulled
            // after its factory is disposed.
            _unlockNotificationFactory.Dispose();
            _unlockNotificationFactory = null;
            _questNotificationFactory.Dispose();
            _questNotificationFactory = null;
            _leaguesNotificationFactory.Dispose();
            _leaguesNotificationFactory = null;
            _clubNotificationFactory.Dispose();
            _clubNotificationFactory = null;
            _towerNotificationFactory.Dispose();
            _towerNotificationFactory = null;
            _cardsRewardNotificationFactory.Dispose();
            _cardsRewardNotificationFactory = null;
            _campaignNotificationFactory.Dispose();
            _campaignNotificationFactory = null;
        }

        /// <summary>
        /// The level state is not read; a debug win only triggers the same gated ShowNotifications
        /// call.
        /// </summary>
        public void OnDebugWin(CampaignLevelState state)
        {
            ShowNotifications();
        }

        public override void ShowNotifications()
        {
            if (!ReadyToShowNotifications)
                return;
            // Both conditions must hold; if either fails the call simply returns, and nothing here
            // schedules another attempt.
            if (_initializer.InitCompleted)
                base.ShowNotifications();
        }

        protected override void InitQueue()
        {
            // Replaces the base queue, so additions run as commands through the command processor
            // and reads come from the shared logic notification module.
            Queue = new FencingNotificationQueue(_sharedLogicCore, _commandProcessor, _notificationSettings);
        }
    }
}
