using System;
using System.Collections.Generic;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    /// <summary>
    /// A fencer, the player's or the AI's: its score in the battle, its opponent, its moves (PlayerAttack) and the
    /// repertoire they come from, its cards' effects, its view model, and the battle's lifecycle as the rounds call it.
    /// The taps of its input (CompositeInput) become moves through the round's BattleActionDispatcher while a round
    /// is being fought. In a battle, its focus bar (SportsmanFocus), made when the battle is prepared, rebuilt when its
    /// cards change during it and filled each frame of the fight; and the mini-games it plays: the evasion when the
    /// opponent's blade meets it (DefeatHitMinigameDetector) and the break of the opponent's guard
    /// (OpponentBlockMinigameDetector).
    /// </summary>
    public abstract class Sportsman : InitableMonoBehaviour
    {
        public event Action OnHitsChanged = () => { };
        public event Action OnChangeCharacter = () => { };
        public event Action CardEffectsUpdated = () => { };

        [Dependency]
        protected SharedLogicCore _sharedLogic;

        [Dependency]
        protected GameBBMediator _gameMediator;

        protected Definitions _actionDefs;
        protected readonly List<BattleActionState> OpenedActionStates = new List<BattleActionState>();

        private List<BattleAction> _overriddenBattleActions;
        private PlayerChar _gender;
        private int _hits;
        private bool _isFighting;
        private Vector3 _startPosition;
        private Quaternion _startRotation;
        private OpponentBlockMinigameDetector _opponentBlockDetector;

        public bool IsMainPlayer { get; set; }

        public Sportsman Opponent { get; private set; }

        public PlayerAttack SportsmanAttack { get; private set; }

        public SportsmanConstructor BodyConstructor { get; private set; }

        /// <summary>The round's dispatcher (it sets itself when the round makes it).</summary>
        public BattleActionDispatcherBase ActionDispatcher { get; set; }

        public SportsmanViewModel ViewModel { get; private set; } = new SportsmanViewModel();

        public SportsmanFocus SportsmanFocus { get; private set; }

        /// <summary>The evasion mini-game of the battle (the focus tutorial makes its dodges sure).</summary>
        public DefeatHitMinigameDetector DefeatHitDetector { get; private set; }

        public int Points { get; set; }

        public int Hits
        {
            get { return _hits; }
            set
            {
                _hits = value;
                OnHitsChanged();
            }
        }

        public int Blocks { get; set; }

        public int TotalBattleHits { get; set; }

        public int DuelRounds { get; set; }

        public bool IsFocusOn { get; set; }

        public List<ItemCardState> ItemCards { get; set; }

        public CardsEffectsContainer CardEffectsContainer { get; set; }

        /// <summary>The opened moves of the repertoire; the defs' other moves are in AllActions, not activated.</summary>
        public List<BattleAction> OpenedActions { get; } = new List<BattleAction>();

        public List<BattleActionType> OpenedActionsTypes { get; } = new List<BattleActionType>();

        public List<BattleAction> AllActions { get; } = new List<BattleAction>();

        /// <summary>The moves fought with: the opened ones, unless a round overrides them.</summary>
        public List<BattleAction> BattleActions
        {
            get { return _overriddenBattleActions ?? OpenedActions; }
        }

        private void Awake()
        {
            _startPosition = transform.position;
            _startRotation = transform.rotation;
        }

        public virtual void Init()
        {
            ContainerHolder.Container.BuildUp(this);
            _actionDefs = _sharedLogic.Defs;
            SportsmanAttack = GetComponent<PlayerAttack>();
            BodyConstructor = GetComponent<SportsmanConstructor>();
            BodyConstructor.Construct();
            Opponent = ContainerHolder.Container.Resolve<Sportsman>(IsMainPlayer ? "Opponent" : "Player");
            GetComponent<CompositeInput>().ActionSelected += OnActionSelected;
            SetupRepertuar();
        }

        private void OnActionSelected(BattleActionSlot slot)
        {
            if (_isFighting && ActionDispatcher != null)
            {
                ActionDispatcher.Dispatch(this, slot);
            }
        }

        #region Repertoire

        protected virtual void SetupRepertuar()
        {
            UpdateOpenedActions();
        }

        protected virtual bool IsActionValidForRepertuar(BattleActionDef def)
        {
            return !_sharedLogic.Context.LockerModule.IsLocked(def.LockerId);
        }

        public virtual void UpdateOpenedActions()
        {
            OpenedActions.Clear();
            OpenedActionsTypes.Clear();
            for (int i = 0; i < OpenedActionStates.Count; i++)
            {
                var battleAction = new BattleAction(this, OpenedActionStates[i], _sharedLogic);
                OpenedActions.Add(battleAction);
                OpenedActionsTypes.Add(battleAction.Type);
            }

            UpdateAllActions();
        }

        protected void UpdateAllActions()
        {
            AllActions.Clear();
            foreach (var def in _actionDefs.ActionDefs)
            {
                AllActions.Add(OpenedActions.Find(action => action.Type == def.Type) ?? MakeDefaultAction(def.Type, false));
            }
        }

        protected BattleAction MakeDefaultAction(BattleActionType type, bool isActivated)
        {
            return new BattleAction(this, new BattleActionState {Type = type, IsActivated = isActivated}, _sharedLogic);
        }

        public void OverrideBattleActions(List<BattleAction> actions)
        {
            _overriddenBattleActions = actions;
        }

        public virtual BattleAction GetSlotAction(BattleActionSlot slot)
        {
            return BattleActions.Find(action => action.IsActivated && action.Def.Slot == slot);
        }

        public virtual bool HasSlotAction(BattleActionSlot slot)
        {
            return GetSlotAction(slot) != null;
        }

        #endregion

        #region Cards

        public virtual void EquipItemCards(List<ItemCardState> cards)
        {
            ItemCards = cards;
            CardEffectsContainer = _sharedLogic.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(cards,
                _sharedLogic.Context.StyleModule.GetSchoolOnCurrentStyle);
            OnCardEffectsUpdated();
        }

        protected void OnCardEffectsUpdated()
        {
            RebuildFocus();
            CardEffectsUpdated();
        }

        #endregion

        public virtual PlayerChar GetGender()
        {
            return _gender;
        }

        public virtual void SetGender(PlayerChar gender)
        {
            _gender = gender;
            OnChangeCharacter();
        }

        #region Battle lifecycle

        public virtual void PrepareForBattle()
        {
            TotalBattleHits = 0;
            UpdateOpenedActions();
            StartBattle();
        }

        public virtual void PrepareForNewRound()
        {
            Hits = 0;
            SportsmanAttack.ResetState();
            ResetPosition();
        }

        public virtual void RoundStarted()
        {
            _isFighting = true;
        }

        public virtual void OnRoundFinished()
        {
            _isFighting = false;
        }

        public virtual void BattleEnd()
        {
            _isFighting = false;
            ActionDispatcher = null;
            StopBattle();
        }

        public override void SafeUpdate()
        {
            TickFocus();
        }

        // The battle's focus and mini-games: made for a battle, rebuilt when the cards change.
        private void StartBattle()
        {
            StopBattle();
            SportsmanFocus = new SportsmanFocus(this);
            DefeatHitDetector = new DefeatHitMinigameDetector(gameObject);
            _opponentBlockDetector = new OpponentBlockMinigameDetector(gameObject);
        }

        private void RebuildFocus()
        {
            if (SportsmanFocus == null)
                return;

            var focus = SportsmanFocus.NormalizedFocus;
            SportsmanFocus.Dispose();
            SportsmanFocus = new SportsmanFocus(this);
            SportsmanFocus.SetFocusValue(focus);
        }

        private void TickFocus()
        {
            if (SportsmanFocus != null && SportsmanFocus.IsInFight)
                SportsmanFocus.Tick();
        }

        private void StopBattle()
        {
            if (SportsmanFocus != null)
            {
                SportsmanFocus.Dispose();
                SportsmanFocus = null;
            }

            if (DefeatHitDetector != null)
            {
                DefeatHitDetector.Dispose();
                _opponentBlockDetector.Dispose();
                DefeatHitDetector = null;
                _opponentBlockDetector = null;
            }
        }

        public virtual void CleanUpAfterBattle()
        {
            _overriddenBattleActions = null;
            ResetPosition();
        }

        public virtual void ResetPosition()
        {
            transform.position = _startPosition;
            transform.rotation = _startRotation;
        }

        #endregion
    }
}
