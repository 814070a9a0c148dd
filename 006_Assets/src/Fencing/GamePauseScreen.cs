/*
 * Drives the in-battle pause screen: GamePauseScreen fills a GamePauseContext view model whose
 * observable properties the UI binds to, and it exposes the bindable Resume, Exit, ShowInfo and
 * DebugWin actions. Awake injects dependencies and attaches the view model, so it must run before
 * OnEnable and Start read _viewModel. Each time the screen is enabled it chooses tutorial or plain
 * pause text from the current round. Exit reports a lost duel through the command processor before
 * the battle is cleaned up, and both Resume and Exit hide the screen through the Gui manager.
 */
using JetBrains.Annotations;
using DraviBex.ClientConfig;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// Holds the screen's displayed state; each value lives in a Property so bound UI can observe
    /// changes, and the plain accessors only read or write that Property.
    /// </summary>
    public class GamePauseContext : Context, IModelReference
    {
        /// <summary>
        /// Set to the owning GamePauseScreen in Awake.
        /// </summary>
        public object Model { get; set; }

        private readonly Property<bool> _privateIsExitAllowedProperty = new Property<bool>( false );
        public Property<bool> IsExitAllowedProperty => _privateIsExitAllowedProperty;
        /// <summary>
        /// Starts false and is changed through SetExitEnabled.
        /// </summary>
        public bool IsExitAllowed { get => IsExitAllowedProperty.GetValue(); set => IsExitAllowedProperty.SetValue( value ); }

        private readonly Property<bool> _privateIsDebugUIProperty = new Property<bool>( false );
        public Property<bool> IsDebugUIProperty => _privateIsDebugUIProperty;
        public bool IsDebugUI { get => IsDebugUIProperty.GetValue(); set => IsDebugUIProperty.SetValue( value ); }

        private readonly Property<string> _privateCaptionProperty = new Property<string>( false );
        public Property<string> CaptionProperty => _privateCaptionProperty;
        public string Caption { get => CaptionProperty.GetValue(); set => CaptionProperty.SetValue( value ); }

        private readonly Property<string> _privateDescriptionProperty = new Property<string>( false );
        public Property<string> DescriptionProperty => _privateDescriptionProperty;
        public string Description { get => DescriptionProperty.GetValue(); set => DescriptionProperty.SetValue( value ); }

        private readonly Property<bool> _privateIsTutorialProperty = new Property<bool>( false );
        public Property<bool> IsTutorialProperty => _privateIsTutorialProperty;
        public bool IsTutorial { get => IsTutorialProperty.GetValue(); set => IsTutorialProperty.SetValue( value ); }
    }

    public class GamePauseScreen: MonoBehaviour
    {
        private GamePauseContext _viewModel;

        [Dependency] private GameBBMediator _gameMediator;
        [Dependency] private GamePause _gamePause;
        [Dependency] private Gui _guiManager;
        [Dependency] private TutorialInfoDispatcher _tutorialInfoDispatcher;
        [Dependency] private Config _config;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency("Player")] private Player _player;
        [Dependency("Opponent")] private AISportsman _opponent;
        [Dependency] private QuestEventsProcessor _questEventProcessor;

        [UsedImplicitly]
        void Awake()
        {
            // Injects the [Dependency] fields before anything uses them; _viewModel is also
            // created here, so OnEnable, which Unity runs after Awake, can rely on it.
            ContainerHolder.Container.BuildUp<GamePauseScreen>(this);
            _viewModel = new GamePauseContext();
            _viewModel.Model = this;
            _viewModel.Caption = "pause_pause";
            _viewModel.Description = string.Empty;

            // Binds the view model to this object's UI root, which needs a UIRootContext component
            // on the same GameObject.
            GetComponent<UIRootContext>().SetContext( _viewModel );
        }

        [UsedImplicitly]
        void Start()
        {
            // Unity runs Start after the first OnEnable, so this sets IsDebugUI from config a
            // second time.
            _viewModel.IsDebugUI = _config.IsDebugUI;
        }

        [UsedImplicitly]
        private void OnEnable()
        {
            if(_config != null)
                _viewModel.IsDebugUI = _config.IsDebugUI;

            // Recomputed on every enable so the text matches the round that is current at that
            // moment.
            _viewModel.IsTutorial = _gameMediator.RoundLogic.IsTutorial();

            // For a level whose EventType is X, the description becomes "tutorial_temp_X".
            if (_viewModel.IsTutorial)
                Init( "tutorial_temp_in_fight_caption", string.Concat("tutorial_temp_", _gameMediator.CurrentLevel.Def.EventType) );
            else
                Init( "pause_pause", string.Empty );
        }

        public void SetExitEnabled( bool isEnabled )
        {
            _viewModel.IsExitAllowed = isEnabled;
        }

        [BindableMethod]
        public void Resume()
        {
            // Returns early when the game is not paused, so TogglePause is never used from here to
            // start a pause.
            if (_gamePause.IsPaused == false)
                return;

            _gamePause.TogglePause();
            _guiManager.Hide( gameObject );
        }

        [BindableMethod]
        public void Exit()
        {
            // Only duels report a result on exit: leaving counts as a loss, and every stat is read
            // before CleanUpAndExitFromBattle runs.
            if (_gameMediator.CurrentGameMode == GameMode.Duel)
            {
                // The (int) casts drop any fractional part of the card-effect power values.
                _commandProcessor.ExecuteCommand(new CommandPvpProcessResults()
                {
                    Result = EloRatingGameResult.GameResultLoose,
                    CurrentLevel = _gameMediator.CurrentLevelId,
                    PlayerHits = _player.TotalBattleHits,
                    PlayerPoints=_player.DuelRounds,
                    OpponentPoints = _opponent.DuelRounds,
                    OpponentHits = _opponent.TotalBattleHits,
                    DefendActionUsed = _questEventProcessor.DefendActionUsed,
                    Blocks = _player.Blocks,
                    PlayerPower = (int)_player.CardEffectsContainer.Power,
                    OpponentPower = (int)_opponent.CardEffectsContainer.Power
                });
            }

            _gameMediator.CleanUpAndExitFromBattle();
            _guiManager.Hide( gameObject );
            // The HUD is hidden too, since the battle has been left.
            _guiManager.Hide<HUDScreen>();
            
        }

        [BindableMethod]
        public void ShowInfo()
        {
            _tutorialInfoDispatcher.DetectScreenAndShowInfo();
        }

        [BindableMethod]
        public void DebugWin()
        {
            // Unpauses and hides this screen first, then ends the battle as a win.
            Resume();
            _gameMediator.RoundLogic.DbgFinishBattle( EloRatingGameResult.GameResultWin );
        }

        /// <summary>
        /// Sets both texts together; OnEnable calls it with either the tutorial or the pause text.
        /// </summary>
        public void Init(string caption, string description)
        {
            _viewModel.Caption = caption;
            _viewModel.Description = description;
        }
    }
}
