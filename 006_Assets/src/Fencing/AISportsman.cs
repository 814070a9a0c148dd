/*
 * Drives an AI fencer by pairing a state-machine component (_aiLogicFsm) with an AIDecisionSimple
 * object. The Toggle, Approve, Await and Execute methods send events into the machine, while
 * OnIdle, OnDefence and the Choose, Perform and Request methods hand work to the decision object.
 * When the fencer is AI-driven, PrepareForBattle subscribes to attack, animation and back-jump
 * events; RoundStarted or RestartBrain then rebuilds the decision object and restarts the machine.
 * Each SafeUpdate measures signed speed, refreshes the machine's distance flags and ticks the
 * decision object. Round end, battle end and PauseBrain dispose it, and BattleEnd and OnDestroy
 * unsubscribe.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using Newtonsoft.Json;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Factories;
using DraviBex.SharedLogic.Utils;
using DraviBex.Utils;
using S;
using UnityDI;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Fencing
{

    public class AISportsman : Sportsman
    {
        /// <summary>
        /// Raised at the end of EquipItemCards, after CardEffectsContainer has been rebuilt, so
        /// listeners already see the new effects.
        /// </summary>
        public Action EventCardEquipped;
        /// <summary>
        /// Margin, in track units, by which IsInCornerAndDefending moves this fencer's movement
        /// limit toward the opponent's side before testing the position against it.
        /// </summary>
        private const float CornerRestriction = 0.3f;

        [Dependency] private FacebookFriendProfileHolder _facebookFriendProfileHolder;
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private AISettingsPresetHolder _presetHolder;

        [Dependency] private PlayerBackJump _backJump;
        [Dependency] private SportsmanCustomizationAI _sportsmanCustomizationAi;
        [Dependency] private SportsmanConstructor _myConstructor;
        
        /// <summary>
        /// Its enabled flag gates both the machine and the UpdateDistances call in SafeUpdate:
        /// RoundStarted and RestartBrain switch it on, while PauseBrain, OnRoundFinished and
        /// BattleEnd switch it off.
        /// </summary>
        [Dependency] private AILogicHolder _aiLogicFsm;
        
        /// <summary>
        /// Null between rounds and while paused. It is rebuilt in RoundStarted and RestartBrain,
        /// and the old instance is disposed first.
        /// </summary>
        private AIDecisionBase _decisionLogic;
        private AISettingsDef _currentSettingsDef;
        private AIBehaviorDef _origBehaviourPreset;
        /// <summary>
        /// A separate copy of the original preset, made in the OriginalBehaviourPreset setter, so
        /// changes to it leave the original untouched. Both copies are passed to AIDecisionSimple.
        /// </summary>
        private AIBehaviorDef _currentBehaviourPreset;
        private PlayerAttack _opponentAttack;
        private PlayerAttack _myAttack;
        private AIMovement _myMovement;
        private CharacterFSMHolder _characterFastFsm;

        /// <summary>
        /// Read in OnMyAnimEnd; cleared at each round start.
        /// </summary>
        private bool _isCounterAttacking;
        /// <summary>
        /// Position from the previous SafeUpdate, used to derive CurrentSpeed.
        /// </summary>
        private Vector3 _lastPosition;
        private AIMode _brainMode;
        private int _hardPresetIdx;

        /// <summary>
        /// Looks up AIInput with GetComponent on every access and gives null when the component is
        /// absent, which is why movement and action calls check it first.
        /// </summary>
        private AIInput Input
        {
            get => gameObject.GetComponent<AIInput>();
        }

        public AIMovement MovementComp => _myMovement;

        public bool IsDebugLog { get; set; }

        public bool IsAiDriven => _brainMode != AIMode.Off;

        /// <summary>
        /// Units per second, positive when moving along transform.forward and negative when moving
        /// against it; set in SafeUpdate.
        /// </summary>
        public float CurrentSpeed { get; private set; }

        /// <summary>
        /// Reset to ActionNull whenever one of this fencer's own hits is approved.
        /// </summary>
        public BattleActionFamily LastActionHittedMe { get; set; }

        /// <summary>
        /// Only switching to Off has side effects: the brain is paused and input stopped. Switching
        /// back to another mode does not restart the brain; RestartBrain or RoundStarted does that.
        /// </summary>
        public AIMode BrainMode
        {
            get => _brainMode;
            set
            {
                _brainMode = value;
                if (_brainMode == AIMode.Off)
                {
                    PauseBrain();
                    Input.Stop();
                }
            }
        }

        /// <summary>
        /// Uses only the x axis, so any depth or height offset between the fencers is ignored.
        /// </summary>
        public float RealDistance => Mathf.Abs(transform.position.x - Opponent.transform.position.x);

        public float RelativePositionOnTrack => _myConstructor.AnimatorAligner.RelativePosition();

        public BattleAction OpponentCurrentAction => _opponentAttack.CurrentAction;

        public PlayerAttack OpponentAttack => _opponentAttack;
        
        
        /// <summary>
        /// True at once for a preset that cannot move. Otherwise, because &amp;&amp; binds tighter
        /// than ||, the distance must be under DesiredDistance + 0.2 and either over
        /// MinimalDesiredDistance or taken with this fencer near one end of the track (relative
        /// position &lt; 0.2). With desired 2 and minimal 1: 1.5 passes, 2.3 fails, and 0.8 passes
        /// only near the end.
        /// </summary>
        private bool IsAttackDistanceValid()
        {
            bool distanceOk = !_currentBehaviourPreset.IsCanMove ||
                              (RealDistance > _decisionLogic.MinimalDesiredDistance || RelativePositionOnTrack < 0.2f) && RealDistance < (_decisionLogic.DesiredDistance + 0.2f);
            return distanceOk;
        }

        /// <summary>
        /// True for a preset that cannot move, or when the distance lies strictly between
        /// DesiredDistance and the movement component's MaxDistanceToOpponent, or when the relative
        /// position is under 0.05. That last case passes even at close range.
        /// </summary>
        private bool IsDefenceDistanceValid()
        {
            bool distanceOk = !_currentBehaviourPreset.IsCanMove ||
                              (RealDistance > _decisionLogic.DesiredDistance && RealDistance < _myMovement.MaxDistanceToOpponent || RelativePositionOnTrack < 0.05f);
            return distanceOk;
        }

        /// <summary>
        /// +1 when farther than desired, which CorrectDistance turns into MoveForward; -1 when
        /// closer, turned into MoveBackward; 0 on exact equality or for a preset that cannot move.
        /// With desired 2 and a real distance of 3 the result is +1.
        /// </summary>
        public int MoveDirection
        {
            get
            {
                if (!_currentBehaviourPreset.IsCanMove)
                    return 0;
                
                if (_decisionLogic.DesiredDistance > RealDistance)
                    return -1;
                else if (_decisionLogic.DesiredDistance < RealDistance)
                    return 1;

                return 0;
            }
        }

        /// <summary>
        /// The setter assigns the original before copying it and rebuilding the repertoire, because
        /// IsActionValidForRepertuar returns false while OriginalBehaviourPreset is null. Setting
        /// BrainMode to Normal here does not pause anything, since only Off has side effects.
        /// </summary>
        public AIBehaviorDef OriginalBehaviourPreset
        {
            get => _origBehaviourPreset;
            private set
            {
                _origBehaviourPreset = value;

                _currentBehaviourPreset = new AIBehaviorDef();
                _origBehaviourPreset.CopyTo(_currentBehaviourPreset);

                BrainMode = AIMode.Normal;

                UpdateProperties();
            }
        }

        /// <summary>
        /// On the last stage of a multi-staged level, the behaviour comes from the player's PvE
        /// skill level minus one, clamped at zero (skill 0 or 1 gives index 0, skill 3 gives index
        /// 2). Any other level uses the skill-based lookup. Either way the OriginalBehaviourPreset
        /// setter runs, so brain mode and repertoire are reset.
        /// </summary>
        public AISettingsDef CurrentSettingsDef
        {
            get =>  _currentSettingsDef;
            set
            {
                _currentSettingsDef = value;
                
                var currentLevel = _gameBbMediator.CurrentLevel;
                if (currentLevel != null && currentLevel.Def.IsMultiStaged(_sharedLogicCore.Defs) && currentLevel.IsLastStage)
                {
                    var ind = _sharedLogicCore.Context.PlayerSkillModule.CurrentPveSkillLevel - 1;
                    if (ind < 0)
                        ind = 0;

                    OriginalBehaviourPreset = _sharedLogicCore.Context.PlayerSkillModule.GetPveAiBehavior(_currentSettingsDef, ind);
                }
                else
                {
                    OriginalBehaviourPreset = _sharedLogicCore.Context.PlayerSkillModule.GetPveAiBehaviorBySkill(_currentSettingsDef);
                }
            }
        }

        /// <summary>
        /// The zone edge is this fencer's limit shifted 0.3 toward the opponent's limit: with
        /// limits 5 and -5, k is 1 and the edge is 4.7. Equal magnitudes (x = 0) take the first
        /// branch, so the fencer counts as in the corner at position.x &gt;= 4.7. It must also be
        /// closer than the original preset's MaxDefenceDistance. When the two limits are equal, k
        /// is 0 and no shift is applied.
        /// </summary>
        public bool IsInCornerAndDefending
        {
            get
            {
                var combatZoneX = _myConstructor.AnimatorAligner.MyMoveRestrictionX;
                var k = Math.Sign(_myConstructor.AnimatorAligner.MyMoveRestrictionX -
                              _myConstructor.AnimatorAligner.OppMoveRestrictionX);
                combatZoneX -= k * CornerRestriction;

                bool isInCorner;
                var x = Mathf.Abs(_myConstructor.AnimatorAligner.MyMoveRestrictionX) -
                        Mathf.Abs(_myConstructor.AnimatorAligner.OppMoveRestrictionX);
                
                if (x > 0 || Mathf.Abs(x) < 0.1)
                {
                    isInCorner = combatZoneX >= 0 ? _myConstructor.AnimatorAligner.Position.x >= combatZoneX : _myConstructor.AnimatorAligner.Position.x <= combatZoneX;
                }
                else
                {
                    isInCorner = combatZoneX < 0 ? _myConstructor.AnimatorAligner.Position.x >= combatZoneX : _myConstructor.AnimatorAligner.Position.x <= combatZoneX;
                }

                return isInCorner && _myConstructor.AnimatorAligner.DistanceBetweenOpponents < _origBehaviourPreset.MaxDefenceDistance;
            }
        }

        private const AILogic.FsmEvent evtAIStart = AILogic.FsmEvent.OnAIStart;
        private const AILogic.FsmEvent evtActionExecuted = AILogic.FsmEvent.OnActionExecuted;
        private const AILogic.FsmEvent evtAttackActionApprove = AILogic.FsmEvent.OnAttackActionApprove;

        private const AILogic.FsmEvent evtAttackBehaviour = AILogic.FsmEvent.OnAttackBehaviour;
        private const AILogic.FsmEvent evtDefenceBehaviour = AILogic.FsmEvent.OnDefenceBehaviour;

        private const AILogic.FsmEvent evtGoToIdle = AILogic.FsmEvent.OnIdle;
        private const AILogic.FsmEvent evtDefenceAction = AILogic.FsmEvent.OnDefenceAction;
        private const AILogic.FsmEvent evtOpponentAttack = AILogic.FsmEvent.OnOpponentAttack;

        private const AILogic.FsmEvent evtOnBackJump = AILogic.FsmEvent.OnBackJump;
        private const AILogic.FsmEvent evtOnBackJumpComplete = AILogic.FsmEvent.OnBackJumpComplete;
        private const AILogic.FsmEvent evtDefenceActionApproved = AILogic.FsmEvent.OnDefenceActionApprove;
        private const AILogic.FsmEvent evtCounterAttack = AILogic.FsmEvent.OnCounterAttack;

        private const AILogic.FsmEvent evtProvokeBehaviour = AILogic.FsmEvent.OnProvokeBehaviour;
        private const AILogic.FsmEvent evtAwaitCounterAttack = AILogic.FsmEvent.OnCounterAttackAwait;

        private const AILogic.FsmEvent evtActionStarted = AILogic.FsmEvent.OnActionStarted;

        public CharacterFSMHolder CharacterFastFsm => _characterFastFsm;
        

        /// <summary>
        /// Injects the [Dependency] fields of this instance before base initialization and the
        /// component lookup below run.
        /// </summary>
        public override void Init()
        {
            ContainerHolder.Container.BuildUp(this);
            base.Init();
            
            ViewModel.Name = "AI";
            _characterFastFsm = GetComponent<CharacterFSMHolder>();
        }

        /// <summary>
        /// Sets off the full chain: settings def, then behaviour preset, brain mode and a rebuilt
        /// repertoire.
        /// </summary>
        public void SetBehaviourById(string id)
        {
            CurrentSettingsDef = _presetHolder.GetPresetById(id);
        }

        /// <summary>
        /// Rebuilds the action list from scratch: every def the preset holder lists for the current
        /// settings, plus every hidden-slot def, gets a default action that is marked activated.
        /// The BattleAction wrappers are then rebuilt from those states.
        /// </summary>
        protected override void SetupRepertuar()
        {
            OpenedActionStates.Clear();
            for (var i = 0; i < _actionDefs.ActionDefs.Count; i++)
            {
                var def = _actionDefs.ActionDefs[i];
                if (IsActionValidForRepertuar(def))
                {
                    // No SetDirty here - all is prep work, not real level stuff
                    var action = AddNewAction(MakeDefaultAction(def.Type, false));
                    action.Data.IsActivated = true;
                    action.UpdateViewModel();
                }
            }

            UpdateOpenedActions();
        }

        /// <summary>
        /// Each card's def is looked up by id before it is equipped. Default replacement items are
        /// added after all given cards unless the caller turns that off.
        /// </summary>
        public void SetEquipmentCards(List<ItemCardState> cards, bool useDefaultReplacement = true)
        {
            foreach (var card in cards)
            {
                var itemDef = _sharedLogicCore.Defs.ItemCardsById[card.Id];
                _sportsmanCustomizationAi.EquipItemCard(itemDef);
            }
            if (useDefaultReplacement)
            {
                _sportsmanCustomizationAi.EquipDefaultReplacementItems();
            }
        }

        private BattleAction AddNewAction(BattleAction action)
        {
            OpenedActionStates.Add(action.Data);
            return action;
        }

        /// <summary>
        /// Returns false until a behaviour preset has been assigned, so a repertoire built before
        /// then is empty.
        /// </summary>
        protected override bool IsActionValidForRepertuar(BattleActionDef def)
        {
            if (OriginalBehaviourPreset == null)
                return false;

            return _presetHolder.IsActionInRepertuar(CurrentSettingsDef, def.Type) || def.Slot == BattleActionSlot.SlotHidden;
        }

        /// <summary>
        /// Creates a fresh BattleAction around each stored state, keeping the wrappers and their
        /// types in the same order as OpenedActionStates.
        /// </summary>
        public override void UpdateOpenedActions()
        {
            OpenedActions.Clear();
            OpenedActionsTypes.Clear();
            for (int i = 0; i < OpenedActionStates.Count; i++)
            {
                var battleAction = new BattleAction(this, OpenedActionStates[i], _sharedLogicCore);
                OpenedActions.Add(battleAction);
                OpenedActionsTypes.Add(battleAction.Type);
            }

            UpdateAllActions();
        }

        public override BattleAction GetSlotAction(BattleActionSlot slot)
        {
            return GetSlotActionInternal(slot);
        }

        public override bool HasSlotAction(BattleActionSlot slot)
        {
            return GetSlotActionInternal(slot) != null;
        }

        /// <summary>
        /// Returns the first activated action in BattleActions whose def uses this slot, or null
        /// when there is none; HasSlotAction relies on that null.
        /// </summary>
        private BattleAction GetSlotActionInternal(BattleActionSlot slot)
        {
            for (int i = 0; i < BattleActions.Count; i++)
            {
                if (BattleActions[i].IsActivated && BattleActions[i].Def.Slot == slot)
                    return BattleActions[i];
            }
            return null;
        }


        /// <summary>
        /// Battle actions are replaced with the repertoire's opened actions before properties are
        /// refreshed. Event subscriptions are made only while AI-driven, and the own attack is
        /// marked non-interruptible. _myConstructor is re-read from this GameObject, replacing the
        /// injected value.
        /// </summary>
        public override void PrepareForBattle()
        {
            base.PrepareForBattle();
            OverrideBattleActions(OpenedActions);
            UpdateProperties();

            if (IsAiDriven)
            {
                _opponentAttack = Opponent.GetComponent<PlayerAttack>();
                _opponentAttack.OnPreActionRun += OnOpponentAction;

                _myConstructor = GetComponent<SportsmanConstructor>();
                _myConstructor.AnimEventDispatcher.OnAnimatorStateExitEvent += OnMyAnimEnd;

                _myAttack = GetComponent<PlayerAttack>();
                _myAttack.IsInterruptDisabled = true;
                _myAttack.OnActionEnd += OnMyActionEnd;
                _myAttack.OnActionRun += OnMyActionStart;
                _myAttack.OnHitApproved += OnMyHitAppoved;

                _myMovement = GetComponent<AIMovement>();

                _backJump.OnBackJump += OnBackJump;
                _backJump.OnBackJumpComplete += OnBackJumpComplete;
            }
        }

        public void UpdateProperties()
        {
            SetupRepertuar();
        }

        /// <summary>
        /// In a tutorial, once points reach MaxPoints - 1 (for example 4 of 5), the behaviour
        /// switches to a fixed preset before the decision object is built, so the new object uses
        /// it. The round then starts with movement stopped and the counter-attack flag cleared.
        /// </summary>
        public override void RoundStarted()
        {
            base.RoundStarted();

            if (!IsAiDriven)
                return;

            if (OriginalBehaviourPreset.IsTutorial && Points >= _gameBbMediator.RoundLogic.MaxPoints - 1)
            {
                SetBehaviourById("tutorial_battle_whipping_boy");
            }

            if (_decisionLogic != null)
            {
                _decisionLogic.Dispose();
            }

            _decisionLogic = new AIDecisionSimple(this, _currentSettingsDef, OriginalBehaviourPreset, _currentBehaviourPreset);
            _aiLogicFsm.enabled = true;
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.RESTART);
            StopMovement();
            _isCounterAttacking = false;

            _characterFastFsm.ProcessEvent(CharacterFSM.FsmEvent.ExitSabreIdle);
        }
        
        
        
        // Simplified AI Methods

        public void ToggleIdleBehaviour()
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnIdle);
        }

        /// <summary>
        /// Logs the event to the battle log, then lets the decision object react to entering idle.
        /// </summary>
        public void OnIdle()
        {
            GameBBMediator.BattleEventsLog.Message("AI in idle");
            
            _decisionLogic.OnEnteredIdle();
        }

        /// <summary>
        /// Steers toward the desired distance using MoveDirection and does nothing when there is no
        /// AIInput.
        /// </summary>
        public void CorrectDistance()
        {
            if (Input == null)
            {
                return;
            }
            
            if (MoveDirection > 0)
            {
                Input.MoveForward();
            }
            else if (MoveDirection < 0)
            {
                 Input.MoveBackward();
            }
            else
            {
                Input.Stop();
            }
        }


        public void StopMovement()
        {
            GameBBMediator.BattleEventsLog.Message("AI stops movement");
            
            if (Input != null)
                Input.Stop();
        }

        // Defence

        public void ToggleDefenceBehaviour()
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnDefenceBehaviour);
        }

        public void OnOpponentAttack()
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnOpponentAttack);
        }

        public void ToggleDefenceAction()
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnDefenceAction);
        }

        public void ApproveDefenceAction()
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnDefenceActionApprove);
        }

        public void ChooseDefenceAction()
        {
            _decisionLogic.ChooseDefenceAction(_opponentAttack.CurrentAction);
        }

        public void UpdateDefence()
        {
        }

        public void OnDefence()
        {
            GameBBMediator.BattleEventsLog.Message("AI goes to defence");
            
            _decisionLogic.OnEnteredDefence();
        }

        public void AwaitForDefenceAction()
        {
            _decisionLogic.AwaitForDefenceAction();
        }
        
        /// <summary>
        /// Energy-generation actions are ignored. Every other opponent action, reported before it
        /// runs, sends OnOpponentAttack to the machine.
        /// </summary>
        private void OnOpponentAction(BattleAction action)
        {
            if (action.Def.Subset == BattleActionSubset.EnergyGeneration)
                return;
            
            OnOpponentAttack();
        }

        public void DefenceAction()
        {
            GameBBMediator.BattleEventsLog.Message("AI in Defence Action");
            _decisionLogic.ExecuteDefenceAction();
        }


        // Attack

        public void ToggleAttackBehaviour()
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnAttackBehaviour);
        }
        
        public void RequestAttackActionApprove()
        {
            _decisionLogic.RequestAttackActionApprove();
        }

        public void ApproveAttackAction()
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnAttackActionApprove);
        }

        public void ExecuteCounterAttack()
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnCounterAttack);
        }

        public void AwaitCounterAttack()
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnCounterAttackAwait);
        }

        public void OnAttack()
        {
        }

        /// <summary>
        /// Clears the machine's attack-distance flag before choosing. The next SafeUpdate
        /// recomputes it while the machine is enabled.
        /// </summary>
        public void ChooseAttack()
        {
            _aiLogicFsm.Fsm.IsAttackDistanceValid = false;
            _decisionLogic.ChooseAttack();
        }

        public void PerformAttack()
        {
            _decisionLogic.ExecuteAttackAction();
        }

        public void AttackUpdate()
        {
        }

        /// <summary>
        /// Keeps at most one delayed provoke coroutine pending.
        /// </summary>
        private bool _preperToProvoke;
        
        public void SetProvokeBehaviour()
        {
            _decisionLogic.SetProvokeBehaviour();
        }

        /// <summary>
        /// Waits 0.22 seconds, sends the provoke event, and only then clears the guard so a new
        /// request can be queued.
        /// </summary>
        public IEnumerator ToggleProvokeBehaviourDelay()
        {
            yield return new WaitForSeconds(0.22f);
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnProvokeBehaviour);
            _preperToProvoke = false;
        }
        
        /// <summary>
        /// Calls made while a delayed provoke is pending are dropped.
        /// </summary>
        public void ToggleProvokeBehaviour()
        {
            if (!_preperToProvoke)
            {
                _preperToProvoke = true;
                StartCoroutine(ToggleProvokeBehaviourDelay());
            }
        }

        public void PerformAction(BattleActionSlot slot)
        {
            if (Input == null)
                return;
            Input.PerformAction(slot);
        }
        
       

        /// <summary>
        /// Disposes and drops the decision object and disables the machine, but keeps event
        /// subscriptions for the next round.
        /// </summary>
        public override void OnRoundFinished()
        {
            base.OnRoundFinished();
            if (_decisionLogic != null)
            {
                _decisionLogic.Dispose();
                _decisionLogic = null;
            }

            _aiLogicFsm.enabled = false;
        }

        /// <summary>
        /// Also removes every subscription, which the round-end path keeps.
        /// </summary>
        public override void BattleEnd()
        {
            base.BattleEnd();

            if (IsAiDriven)
            {
                _aiLogicFsm.enabled = false;
                if (_decisionLogic != null)
                {
                    _decisionLogic.Dispose();
                    _decisionLogic = null;
                }
            }

            UnsubscribeAll();
        }

        /// <summary>
        /// The decision object is notified before the machine receives the event. Each is skipped
        /// when null.
        /// </summary>
        void OnBackJumpComplete()
        {
            if (_decisionLogic != null)
                _decisionLogic.OnBackJumpComplete();
            if (_aiLogicFsm != null)
                _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnBackJumpComplete);
        }

        void OnBackJump()
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnBackJump);
        }

        void OnMyActionStart(BattleAction action)
        {
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnActionStarted);
        }

        /// <summary>
        /// Ignored while no decision object exists. Otherwise the machine receives OnActionExecuted
        /// before the decision object is told which action ran.
        /// </summary>
        void OnMyActionEnd()
        {
            if (_decisionLogic == null)
                return;
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.OnActionExecuted);
            _decisionLogic.OnActionPerformed(_myAttack.CurrentAction);
        }

        /// <summary>
        /// Logs the tag of the animator state that just exited; the message is printed only when
        /// IsDebugLog is set.
        /// </summary>
        private void OnMyAnimEnd(AnimationStateInfo stateInfo)
        {
            string tag = stateInfo.Tag;
            Log("My anim end with tag " + tag);
            if (tag != "Parry" && tag != "Attack" && tag != "JumpBack")
            {
                return;
            }

            if (tag == "Parry" && _isCounterAttacking)
            {
                return;
            }
        }
        
        void OnMyHitAppoved()
        {
            LastActionHittedMe = BattleActionFamily.ActionNull;
        }

        /// <summary>
        /// After this, SafeUpdate skips both the distance refresh and the decision update, because
        /// _decisionLogic is null.
        /// </summary>
        public void PauseBrain()
        {
            if (_aiLogicFsm != null)
                _aiLogicFsm.enabled = false;
            if (_decisionLogic != null)
            {
                _decisionLogic.Dispose();
            }
            _decisionLogic = null;
        }

        /// <summary>
        /// Same brain reset as RoundStarted, but without the tutorial switch, movement stop, flag
        /// reset or character-state event.
        /// </summary>
        public void RestartBrain()
        {
            if (_decisionLogic != null)
            {
                _decisionLogic.Dispose();
            }
            _decisionLogic = new AIDecisionSimple(this, _currentSettingsDef, OriginalBehaviourPreset, _currentBehaviourPreset);
            _aiLogicFsm.enabled = true;
            _aiLogicFsm.ProcessEvent(AILogic.FsmEvent.RESTART);
        }

        /// <summary>
        /// Speed is the 3D distance moved this frame divided by deltaTime, signed by the direction
        /// of travel relative to transform.forward. Moving 0.05 units backward in 0.02 s gives
        /// -2.5. The decision object is ticked even while the machine is disabled.
        /// </summary>
        public override void SafeUpdate()
        {
            base.SafeUpdate();

            Vector3 position = transform.position;
            Vector3 velocity = position - _lastPosition;
            float movingDirection = Vector3.Dot(transform.forward, velocity);
            float distance = Vector3.Distance(position, _lastPosition);
            CurrentSpeed = distance / Time.deltaTime * Mathf.Sign(movingDirection);
            _lastPosition = position;

            if (_decisionLogic != null)
            {
                if (_aiLogicFsm.enabled)
                {
                    UpdateDistances();
                }

                _decisionLogic.Update();
            }
        }

        /// <summary>
        /// Pushes both distance checks into the machine's variables for its transitions to read.
        /// </summary>
        public void UpdateDistances()
        {
            _aiLogicFsm.Fsm.IsAttackDistanceValid = IsAttackDistanceValid();
            _aiLogicFsm.Fsm.IsDefenceDistanceValid = IsDefenceDistanceValid();
        }

        /// <summary>
        /// Builds the container with no style school plus the current level's additional effects,
        /// so a current level must be set. Listeners are notified afterward, and in debug battle
        /// mode the opponent's power is logged.
        /// </summary>
        public override void EquipItemCards(List<ItemCardState> cards)
        {
            ItemCards = cards;
            var additionalEffects = CampaignLevelUtils.GetAdditionEffects(_gameBbMediator.CurrentLevel.Def);
            CardEffectsContainer = _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(cards, StyleSchoolType.NoneStyle, additionalEffects);
            EventCardEquipped?.Invoke();
            
            if (_gameMediator.BattleMode == CampaignEventType.CampaignEventTypeDebug)
            {
                Debug.LogWarning($"Opponent power equals {CardEffectsContainer.Power}");
            }
        }

        /// <summary>
        /// Builds a new container for the given cards and school, with no additional effects, then
        /// notifies listeners.
        /// </summary>
        public void SetCardEffectsContainer(List<ItemCardState> cards, StyleSchoolType schoolType)
        {
            CardEffectsContainer = _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(cards, schoolType, null);
            OnCardEffectsUpdated();
        }

        public void SetCardEffectsContainer(CardsEffectsContainer cardsEffectsContainer)
        {
            CardEffectsContainer = cardsEffectsContainer;
            OnCardEffectsUpdated();
        }

        /// <summary>
        /// The container is built before the behaviour is applied, and listeners are notified only
        /// after the behaviour and repertoire have been reset.
        /// </summary>
        public void SetEquipAndEffects(List<ItemCardState> cards, AISettingsDef settingsDef, StyleSchoolType schoolType, AdditionEffects effects, bool isPvp = true)
        {
            CardEffectsContainer = _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(cards, schoolType, effects ,isPvp:isPvp);
            ItemCards = cards;
            SetBehaviourById(settingsDef.Id);
            OnCardEffectsUpdated();
        }

        /// <summary>
        /// The null checks let this run when nothing was subscribed or when it runs twice
        /// (BattleEnd then OnDestroy); removing a handler that is not attached has no effect in C#.
        /// </summary>
        private void UnsubscribeAll()
        {
            if (_opponentAttack != null)
                _opponentAttack.OnPreActionRun -= OnOpponentAction;
            if (_myConstructor != null && _myConstructor.AnimEventDispatcher != null)
                _myConstructor.AnimEventDispatcher.OnAnimatorStateExitEvent -= OnMyAnimEnd;
            if (_backJump != null)
            {
                _backJump.OnBackJumpComplete -= OnBackJumpComplete;
                _backJump.OnBackJump -= OnBackJump;
            }
            if (_myAttack != null)
            {
                _myAttack.OnActionEnd -= OnMyActionEnd;
                _myAttack.OnActionRun -= OnMyActionStart;
                _myAttack.OnHitApproved -= OnMyHitAppoved;
            }
        }

        void OnDestroy()
        {
            
            UnsubscribeAll();
        }

        private void Log(string msg)
        {
            if (IsDebugLog)
                LogUtils.FrameLog(msg);
        }

        /// <summary>
        /// Unity gizmo callback that draws the decision object's debug information while one
        /// exists.
        /// </summary>
        private void OnDrawGizmos()
        {
            if (_decisionLogic != null)
                _decisionLogic.DrawDebugInfo();
        }
    }
}
