using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// The player's controls in a fight, the input screen's bound model: the forward and backward buttons walk
    /// while held (Press, then Release), each move slot's button taps the slot. They go to the player through its
    /// PlayerMovementUI; a tapped slot becomes the move by the round's BattleActionDispatcher. Suspended, the
    /// controls let go and take no taps. The fight's statistics count the moves run and the way walked.
    /// </summary>
    public class BattleInputContext : Context
    {
        private readonly Player _player;
        private readonly PlayerMovementUI _input;
        private readonly GameBBMediator _mediator;

        private readonly Property<bool> _privateIsSuspendedProperty = new Property<bool>();
        public Property<bool> IsSuspendedProperty => _privateIsSuspendedProperty;
        public bool IsSuspended { get => IsSuspendedProperty.GetValue(); set => IsSuspendedProperty.SetValue(value); }

        private readonly Collection<BattleActionContext> _privateSlots = new Collection<BattleActionContext>();
        public Collection<BattleActionContext> Slots => _privateSlots;

        public BattleInputContext(Player player, GameBBMediator mediator)
        {
            _player = player;
            _mediator = mediator;
            _input = player.GetComponent<PlayerMovementUI>();
            _player.SportsmanAttack.OnActionRun += OnPlayerActionRun;
        }

        /// <summary>Shows the moves of the player's slots, as its repertoire now holds them.</summary>
        public void UpdateInput()
        {
            Slots.Clear();
            foreach (var slot in new[] {BattleActionSlot.SlotAttack, BattleActionSlot.SlotFeint, BattleActionSlot.SlotParry,
                                        BattleActionSlot.SlotJumpForward, BattleActionSlot.SlotJumpBackward})
            {
                var action = _player.GetSlotAction(slot);
                if (action == null)
                    continue;
                action.UpdateViewModel();
                Slots.Add(action.ViewModel);
            }
        }

        public void SetSuspend(bool isSuspended)
        {
            IsSuspended = isSuspended;
            if (isSuspended)
                _input.ResetMovement();
        }

        [BindableMethod]
        public void PressForward()
        {
            Walk(true, true);
        }

        [BindableMethod]
        public void ReleaseForward()
        {
            Walk(true, false);
        }

        [BindableMethod]
        public void PressBackward()
        {
            Walk(false, true);
        }

        [BindableMethod]
        public void ReleaseBackward()
        {
            Walk(false, false);
        }

        [BindableMethod]
        public void Attack()
        {
            Tap(BattleActionSlot.SlotAttack);
        }

        [BindableMethod]
        public void Feint()
        {
            Tap(BattleActionSlot.SlotFeint);
        }

        [BindableMethod]
        public void Parry()
        {
            Tap(BattleActionSlot.SlotParry);
        }

        [BindableMethod]
        public void JumpForward()
        {
            Tap(BattleActionSlot.SlotJumpForward);
        }

        [BindableMethod]
        public void JumpBackward()
        {
            Tap(BattleActionSlot.SlotJumpBackward);
        }

        private void Walk(bool forward, bool pressed)
        {
            if (IsSuspended && pressed)
                return;
            _mediator.BattleStatisticsContainer.InitMovePosition(pressed, _player.transform.position.x);
            if (forward)
                _input.PressForward(pressed);
            else
                _input.PressBackward(pressed);
        }

        private void Tap(BattleActionSlot slot)
        {
            if (!IsSuspended)
                _input.SelectAction(slot);
        }

        private void OnPlayerActionRun(BattleAction action)
        {
            switch (action.Def.Subset)
            {
                case BattleActionSubset.Attack:
                    _mediator.BattleStatisticsContainer.IncreaseAttack();
                    break;
                case BattleActionSubset.Defence:
                    _mediator.BattleStatisticsContainer.IncreaseDefend();
                    break;
                case BattleActionSubset.SafeAttack:
                    _mediator.BattleStatisticsContainer.IncreaseSpecial();
                    break;
            }
        }
    }

    /// <summary>The screen of the player's controls in a fight (its bound model: InputScreen).</summary>
    public class BattleInputContainerScreen : MonoBehaviour
    {
        [Dependency("Player")] private Player _player;
        [Dependency] private GameBBMediator _gameBbMediator;

        public BattleInputContext InputScreen { get; private set; }

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            InputScreen = new BattleInputContext(_player, _gameBbMediator);
            GetComponent<UIRootContext>().SetContext(InputScreen);
        }

        private void OnEnable()
        {
            InputScreen.UpdateInput();
        }

        public void SetSuspend(bool isSuspended)
        {
            InputScreen.SetSuspend(isSuspended);
        }
    }
}
