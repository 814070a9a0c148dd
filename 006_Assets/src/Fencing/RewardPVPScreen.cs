using System;
using DarkTonic.MasterAudio;
using UnityDI;
using FacebookIntegration;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using DraviBex.SharedLogic;
using S;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using UiData;
using UnityEngine;
using UnityEngine.EventSystems;
using UI.Sources;

namespace Fencing
{
    public class RewardPVPScreen : MonoBehaviour, IInitableScreen, IScreen
    {
        [Dependency] 
        private EventSystem _eventSystem;
        
        [Dependency]
        private Gui _gui;

        [Dependency]
        private GameBBMediator _gameBbMediator;
        
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        
        [Dependency]
        private QuestStateStorage _questStateStorage;

        [Dependency]
        private FacebookLogin _facebookLogin;

        [Dependency]
        private LocalizationData _localizationData;
        
        [Dependency("Player")]
        private Player _player;

        [Dependency("Opponent")]
        private AISportsman _opponent;
        
        [Dependency]
        private CommandProcessor _commandProcessor;
        
        [Dependency] 
        private FencingNotificationManager _notificationManager;

        [Dependency] 
        private QuestEventsProcessor _questEventProcessor;

        [Dependency] 
        private GameSessionData _seesionData;

        DraviBex.SharedLogic.Modules.LeaguesModule LeaguesModule => _sharedLogicCore.Context.LeaguesModule;

        public RewardPVPContext ViewModel { get; private set; }

        private RoundLogicBase _roundLogic;
        
        
        [UsedImplicitly]
        private void Awake()
        {
            ViewModel = new RewardPVPContext(this);
            GetComponent<UIRootContext>().SetContext(ViewModel);

            ContainerHolder.Container.BuildUp(this);
            enabled = false;
        }

        public void Init()
        {
            var gamePauseScreen = _gui.Get<GamePauseScreen>();

            if ((gamePauseScreen != null))
                gamePauseScreen.Resume();

            enabled = true;
            _eventSystem.enabled = true;
            LeaguesModule.EventRatingChanged += RatingChanged;
            
            ExecutePvpProcessCommand();

            _roundLogic = _gameBbMediator.RoundLogic;

            ViewModel.IsWin = _roundLogic.GetResultCode() == EloRatingGameResult.GameResultWin;
            ViewModel.PlayerPoints = _player.DuelRounds;
            ViewModel.OpponentPoints = _opponent.DuelRounds;
        }

        private void RatingChanged()
        {
            LeaguesModule.EventRatingChanged -= RatingChanged;
            
            var diff = LeaguesModule.LastRatingChangeData.Item2 - LeaguesModule.LastRatingChangeData.Item1;
            
            if (diff < 0)
                diff *= -1;

            ViewModel.Rating = diff;
        }

        private void ExecutePvpProcessCommand()
        {
            _commandProcessor.ExecuteCommand(new CommandPvpProcessResults
            {
                Result = _gameBbMediator.RoundLogic.GetResultCode(),
                CurrentLevel = _gameBbMediator.CurrentLevelId,
                PlayerHits = _player.TotalBattleHits,
                PlayerPoints = _player.DuelRounds,
                OpponentPoints = _opponent.DuelRounds,
                OpponentHits = _opponent.TotalBattleHits,
                DefendActionUsed = _questEventProcessor.DefendActionUsed,
                Blocks = _player.Blocks,
                PowerEquals = _seesionData.IsFacebookOpponent
                    ? PowerEquals.Facebook
                    : PvpUtils.GetPowerEquals(_player.CardEffectsContainer.Power, _opponent.CardEffectsContainer.Power),
                PlayerPower = (int) _player.CardEffectsContainer.Power,
                OpponentPower = (int) _opponent.CardEffectsContainer.Power
            });
        }

        public void OnScreenEvent(ScreenEvent evt)
        {
            switch (evt)
            {
                case ScreenEvent.None:
                case ScreenEvent.INITIALIZE:
                case ScreenEvent.Shown:
                case ScreenEvent.Hidden:
                    break;
                case ScreenEvent.Show:
                    _notificationManager.ShowNotifications();
                    break;
                case ScreenEvent.Hide:
                    break;
                case ScreenEvent.DISPOSED:
                    break;
                case ScreenEvent.RETURNING_TO_SCREEN:
                    _notificationManager.ShowNotifications();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(evt), evt, null);
            }
        }

        [BindableMethod]
        public void Continue()
        {
            _gui.Hide(gameObject);
            _gameBbMediator.FinishBattle();
        }

        [BindableMethod]
        public void Restart()
        {
            if (_gameBbMediator.RestartLevel())
            {
                _gui.Hide(gameObject);
                _gui.Hide<PlayerStatsScreen>();
            }
        }

        [BindableMethod]
        public void ShareOnFB()
        {
            if (!_facebookLogin.isActiveAndEnabled)
                return;

            _facebookLogin.Share
            (
                _localizationData.Get("share_win_pvp_cap"),
                string.Format(_localizationData.Get("share_win_pvp_desc"), _opponent.ViewModel.Name,
                    _roundLogic.GetPlayerPoints(), _roundLogic.GetOpponentPoints()),
                _localizationData.Get("share_win_pvp_img")
            );
        }
    }
}
