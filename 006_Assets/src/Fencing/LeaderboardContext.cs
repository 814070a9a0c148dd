using UiData;

namespace Fencing
{
    /// <summary>
    /// The MK tower screen: the tower's modes, the events of the current floor, the step rewards on the points
    /// toolbar, the next opponent, the tower energy (tokens) and money, and the floor the elevator is at.
    /// </summary>
    public class LeaderboardContext : Context, IModelReference
    {
        public object Model { get; set; }

        public Collection<TowerEventContext> TowerEvents { get; } = new Collection<TowerEventContext>();

        public Collection<TowerToolbarStepContext> TowerSteps { get; } = new Collection<TowerToolbarStepContext>();

        public readonly VariableContext<MkTowerModesContext> MkTowerStateEzVariableContext = new VariableContext<MkTowerModesContext>(new MkTowerModesContext());
        public MkTowerModesContext MkTowerState
        {
            get => MkTowerStateEzVariableContext.Value;
            set => MkTowerStateEzVariableContext.Value = value;
        }

        public readonly VariableContext<EnergyContext> MkEnergyEzVariableContext = new VariableContext<EnergyContext>(null);
        public EnergyContext MkEnergy
        {
            get => MkEnergyEzVariableContext.Value;
            set => MkEnergyEzVariableContext.Value = value;
        }

        public readonly VariableContext<MoneyContext> MoneyEzVariableContext = new VariableContext<MoneyContext>(null);
        public MoneyContext Money
        {
            get => MoneyEzVariableContext.Value;
            set => MoneyEzVariableContext.Value = value;
        }

        public readonly VariableContext<OpponentInfoContext> OpponentInfoEzVariableContext = new VariableContext<OpponentInfoContext>(null);
        public OpponentInfoContext OpponentInfo
        {
            get => OpponentInfoEzVariableContext.Value;
            set => OpponentInfoEzVariableContext.Value = value;
        }

        public readonly VariableContext<TowerStepPopupContext> PopupEzVariableContext = new VariableContext<TowerStepPopupContext>(null);
        public TowerStepPopupContext Popup
        {
            get => PopupEzVariableContext.Value;
            set => PopupEzVariableContext.Value = value;
        }

        public Property<string> CurrentEventNameProperty { get; } = new Property<string>();
        public string CurrentEventName
        {
            get => CurrentEventNameProperty.GetValue();
            set => CurrentEventNameProperty.SetValue(value);
        }

        public Property<bool> FinishConfirmedProperty { get; } = new Property<bool>();
        public bool FinishConfirmed
        {
            get => FinishConfirmedProperty.GetValue();
            set => FinishConfirmedProperty.SetValue(value);
        }

        public Property<bool> IsElevatorEnabledProperty { get; } = new Property<bool>();
        public bool IsElevatorEnabled
        {
            get => IsElevatorEnabledProperty.GetValue();
            set => IsElevatorEnabledProperty.SetValue(value);
        }

        public Property<bool> IsFirstTimeProperty { get; } = new Property<bool>();
        public bool IsFirstTime
        {
            get => IsFirstTimeProperty.GetValue();
            set => IsFirstTimeProperty.SetValue(value);
        }

        public Property<bool> IsMkTowerStartedProperty { get; } = new Property<bool>();
        public bool IsMkTowerStarted
        {
            get => IsMkTowerStartedProperty.GetValue();
            set => IsMkTowerStartedProperty.SetValue(value);
        }

        public Property<bool> IsStylesVisitedProperty { get; } = new Property<bool>();
        public bool IsStylesVisited
        {
            get => IsStylesVisitedProperty.GetValue();
            set => IsStylesVisitedProperty.SetValue(value);
        }

        public Property<bool> LockFightProperty { get; } = new Property<bool>();
        public bool LockFight
        {
            get => LockFightProperty.GetValue();
            set => LockFightProperty.SetValue(value);
        }

        public Property<bool> ShowPopupProperty { get; } = new Property<bool>();
        public bool ShowPopup
        {
            get => ShowPopupProperty.GetValue();
            set => ShowPopupProperty.SetValue(value);
        }

        public Property<int> TockensCountProperty { get; } = new Property<int>();
        public int TockensCount
        {
            get => TockensCountProperty.GetValue();
            set => TockensCountProperty.SetValue(value);
        }

        public Property<int> TotalWinsProperty { get; } = new Property<int>();
        public int TotalWins
        {
            get => TotalWinsProperty.GetValue();
            set => TotalWinsProperty.SetValue(value);
        }

        public Property<bool> TowerFinishedProperty { get; } = new Property<bool>();
        public bool TowerFinished
        {
            get => TowerFinishedProperty.GetValue();
            set => TowerFinishedProperty.SetValue(value);
        }

        public Property<int> TowerPointsProperty { get; } = new Property<int>();
        public int TowerPoints
        {
            get => TowerPointsProperty.GetValue();
            set => TowerPointsProperty.SetValue(value);
        }

        public Property<int> PointsToNextRewardProperty { get; } = new Property<int>();
        public int PointsToNextReward
        {
            get => PointsToNextRewardProperty.GetValue();
            set => PointsToNextRewardProperty.SetValue(value);
        }

        public Property<bool> isPointsToNextRewardVisibleProperty { get; } = new Property<bool>();
        public bool isPointsToNextRewardVisible
        {
            get => isPointsToNextRewardVisibleProperty.GetValue();
            set => isPointsToNextRewardVisibleProperty.SetValue(value);
        }

        public Property<int> TowerFloorProperty { get; } = new Property<int>();
        public int TowerFloor
        {
            get => TowerFloorProperty.GetValue();
            set => TowerFloorProperty.SetValue(value);
        }

        public Property<float> TowerFloorProgressProperty { get; } = new Property<float>();
        public float TowerFloorProgress
        {
            get => TowerFloorProgressProperty.GetValue();
            set => TowerFloorProgressProperty.SetValue(value);
        }
    }
}
