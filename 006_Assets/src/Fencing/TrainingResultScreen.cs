using UiData;

namespace Fencing
{
    /// <summary>The training's result: its scores and actions, the multiplier reached, the move trained and the reward.</summary>
    public class TrainingResultScreen : BaseScreenModel
    {
        private TrainingResultContext _viewModel;

        private void Awake()
        {
            _viewModel = new TrainingResultContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        public void Init(TrainingData data, BattleAction action, int reward)
        {
            InitParent();
            _viewModel.Scores = data.Scores;
            _viewModel.SuccessActions = data.SuccessActions;
            _viewModel.FailedActions = data.FailedActions;
            _viewModel.Multiplier = data.CurrentMultiplier;
            _viewModel.Reward = reward;
            _viewModel.ActionEzVariableContext.Value = action.ViewModel;
        }

        [BindableMethod]
        public void Continue()
        {
            Hide();
        }
    }

    public class TrainingResultContext : Context, IModelReference
    {
        public TrainingResultContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        public VariableContext<BattleActionContext> ActionEzVariableContext { get; } = new VariableContext<BattleActionContext>(null);

        private readonly Property<int> _privateScoresProperty = new Property<int>();
        public int Scores
        {
            get { return ScoresProperty.GetValue(); }
            set { ScoresProperty.SetValue(value); }
        }
        public Property<int> ScoresProperty
        {
            get { return _privateScoresProperty; }
        }

        private readonly Property<int> _privateSuccessActionsProperty = new Property<int>();
        public int SuccessActions
        {
            get { return SuccessActionsProperty.GetValue(); }
            set { SuccessActionsProperty.SetValue(value); }
        }
        public Property<int> SuccessActionsProperty
        {
            get { return _privateSuccessActionsProperty; }
        }

        private readonly Property<int> _privateFailedActionsProperty = new Property<int>();
        public int FailedActions
        {
            get { return FailedActionsProperty.GetValue(); }
            set { FailedActionsProperty.SetValue(value); }
        }
        public Property<int> FailedActionsProperty
        {
            get { return _privateFailedActionsProperty; }
        }

        private readonly Property<int> _privateMultiplierProperty = new Property<int>();
        public int Multiplier
        {
            get { return MultiplierProperty.GetValue(); }
            set { MultiplierProperty.SetValue(value); }
        }
        public Property<int> MultiplierProperty
        {
            get { return _privateMultiplierProperty; }
        }

        private readonly Property<int> _privateRewardProperty = new Property<int>();
        public int Reward
        {
            get { return RewardProperty.GetValue(); }
            set { RewardProperty.SetValue(value); }
        }
        public Property<int> RewardProperty
        {
            get { return _privateRewardProperty; }
        }
    }
}
