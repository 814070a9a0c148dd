using System.Collections.Generic;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.UI;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class FixtureListElementContext : Context
    {
        private readonly Property<string> _privateNameProperty = new Property<string>();
        public Property<string> NameProperty => _privateNameProperty;
        public string Name { get => NameProperty.GetValue(); set => NameProperty.SetValue(value); }
    }

    public class FixtureListContext : Context, IModelReference
    {
        public object Model { get; set; }

        private readonly Collection<FixtureListElementContext> _privateElements = new Collection<FixtureListElementContext>();
        public Collection<FixtureListElementContext> Elements => _privateElements;

        private readonly Property<int> _privateCurrentStageIndexProperty = new Property<int>();
        public Property<int> CurrentStageIndexProperty => _privateCurrentStageIndexProperty;
        public int CurrentStageIndex { get => CurrentStageIndexProperty.GetValue(); set => CurrentStageIndexProperty.SetValue(value); }
    }

    /// <summary>
    /// The draw of a multi-stage event, a cup of eight fencers over three stages: Elements 0-7 are the first
    /// stage's pairs, 8-11 the second's, 12-13 the final and 14 the winner. The player is the first of each of its
    /// pairs, its opponent the second (1, 9, 13). A won stage puts the player and a winner of each other pair into
    /// the next one.
    /// </summary>
    public class FixtureListDataContainer : MonoBehaviour
    {
        private static readonly int[] StageStarts = {0, 8, 12, 14};

        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency("Player")] private Player _player;

        public FixtureListContext _viewModel = new FixtureListContext();

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _gameBbMediator.OnBattleResult += OnBattleResult;
        }

        public void SetNewRandomOpponents()
        {
            var names = _sharedLogicCore.Defs.OpponentNames
                .Select(x => _player.GetGender() == PlayerChar.Woman ? x.WomanName : x.ManName).ToList();
            _viewModel.Elements.Clear();
            for (int i = 0; i <= StageStarts[StageStarts.Length - 1]; i++)
            {
                var name = i == 0 ? _player.ViewModel.Name : i < StageStarts[1] ? names[Random.Range(0, names.Count)] : string.Empty;
                _viewModel.Elements.Add(new FixtureListElementContext {Name = name});
            }
            _viewModel.CurrentStageIndex = 0;
        }

        private void OnBattleResult()
        {
            var level = _gameBbMediator.CurrentLevel;
            if (level == null || !level.MultiStaged || _gameBbMediator.RoundLogic.GetResultCode() != EloRatingGameResult.GameResultWin)
                return;

            var stage = level.Def.Stage;
            for (int i = StageStarts[stage]; i < StageStarts[stage + 1]; i += 2)
            {
                var winner = i == StageStarts[stage] ? i : i + Random.Range(0, 2);
                _viewModel.Elements.GetItem(StageStarts[stage + 1] + (i - StageStarts[stage]) / 2).Name = _viewModel.Elements.GetItem(winner).Name;
            }
            _viewModel.CurrentStageIndex = stage + 1;
        }
    }

    /// <summary>The draw of the multi-stage event being fought (FixtureListDataContainer): Fight starts the next stage.</summary>
    public class FixtureListScreen : MonoBehaviour
    {
        [Dependency] private FixtureListDataContainer _fixtureListDataContainer;
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private Gui _gui;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            _fixtureListDataContainer._viewModel.Model = this;
            GetComponent<UIRootContext>().SetContext(_fixtureListDataContainer._viewModel);
        }

        [BindableMethod]
        public void Fight()
        {
            var def = _gameBbMediator.CurrentLevel.Def;
            var stageDef = _sharedLogicCore.Defs.LevelDefs.First(x => x.Tier == def.Tier && x.LadderStep == def.LadderStep &&
                                                                       x.Stage == _fixtureListDataContainer._viewModel.CurrentStageIndex);
            var state = new CampaignLevelState(_sharedLogicCore.Context.CampaignModule.GetLevelState(stageDef.Id));
            _gui.Hide(gameObject);
            new CampaignMMXEventModel(state, new List<CampaignLevelState>(), new CampaignMMXTier(null)).StartFightOnStage();
        }
    }
}
