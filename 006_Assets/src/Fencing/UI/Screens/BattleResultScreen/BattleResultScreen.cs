using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using UI.Sources;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing.UI.Screens.BattleResultScreen
{
    public class BattleResultContext : Context, IModelReference
    {
        public BattleResultContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        private readonly Property<bool> _privateIsWinProperty = new Property<bool>();
        public Property<bool> IsWinProperty => _privateIsWinProperty;
        public bool IsWin { get => IsWinProperty.GetValue(); set => IsWinProperty.SetValue(value); }

        private readonly Property<int> _privatePlayerPointsProperty = new Property<int>();
        public Property<int> PlayerPointsProperty => _privatePlayerPointsProperty;
        public int PlayerPoints { get => PlayerPointsProperty.GetValue(); set => PlayerPointsProperty.SetValue(value); }

        private readonly Property<int> _privateOpponentPointsProperty = new Property<int>();
        public Property<int> OpponentPointsProperty => _privateOpponentPointsProperty;
        public int OpponentPoints { get => OpponentPointsProperty.GetValue(); set => OpponentPointsProperty.SetValue(value); }
    }

    /// <summary>
    /// The result of a campaign or event fight. It hands the result to the shared logic (CommandPvpProcessResults:
    /// the level passed, its rewards, the quests), as RewardPVPScreen does for a duel and MkTowerRewardController
    /// for the tower, and shows the score; Continue leaves the battle, Restart fights the level again.
    /// </summary>
    public class BattleResultScreen : MonoBehaviour, IInitableScreen
    {
        [Dependency] private Gui _gui;
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency] private CommandProcessor _commandProcessor;
        [Dependency] private QuestEventsProcessor _questEventProcessor;
        [Dependency("Player")] private Player _player;
        [Dependency("Opponent")] private AISportsman _opponent;

        public BattleResultContext ViewModel { get; private set; }

        private void Awake()
        {
            ViewModel = new BattleResultContext(this);
            GetComponent<UIRootContext>().SetContext(ViewModel);
            ContainerHolder.Container.BuildUp(this);
        }

        public void Init()
        {
            var roundLogic = _gameBbMediator.RoundLogic;
            var result = roundLogic.GetResultCode();
            _commandProcessor.ExecuteCommand(new CommandPvpProcessResults
            {
                Result = result,
                CurrentLevel = _gameBbMediator.CurrentLevelId,
                PlayerHits = _player.TotalBattleHits,
                PlayerPoints = roundLogic.GetPlayerPoints(),
                OpponentPoints = roundLogic.GetOpponentPoints(),
                OpponentHits = _opponent.TotalBattleHits,
                DefendActionUsed = _questEventProcessor.DefendActionUsed,
                Blocks = _player.Blocks,
                PowerEquals = PvpUtils.GetPowerEquals(_player.CardEffectsContainer.Power, _opponent.CardEffectsContainer.Power),
                PlayerPower = (int) _player.CardEffectsContainer.Power,
                OpponentPower = (int) _opponent.CardEffectsContainer.Power
            });

            ViewModel.IsWin = result == EloRatingGameResult.GameResultWin;
            ViewModel.PlayerPoints = roundLogic.GetPlayerPoints();
            ViewModel.OpponentPoints = roundLogic.GetOpponentPoints();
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
                _gui.Hide(gameObject);
        }
    }
}
