/*
 * Runs a tutorial as an ordered list of steps that subclasses add in their constructors, with
 * CurrentStepIdx pointing at the active one. The base forwards action starts, action ends and
 * damage events to the current step. Each step is prepared with GoToNextStep as its completion
 * callback, so a finished step either hands over to the next step or ends the round. The
 * constructor injects dependencies, applies the standard interaction rules, hooks both attack
 * event sources and creates a hidden message box. Dispose releases all of these and disposes every
 * step, and both point getters always report 0.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using S;
using DraviBex.SharedLogicClient;
using DraviBex.Localization;
using DraviBex.UI;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public abstract class TutorialRoundBase : RealtimeRound
    {
        [Dependency] protected LocalizationData Localization;

        [Dependency] protected CommandProcessor CommandProcessor;

        /// <summary>
        /// Steps are visited in list order; once CurrentStepIdx passes the last index, CurrentStep
        /// returns null.
        /// </summary>
        protected List<TutorialRoundStepBase> Steps = new List<TutorialRoundStepBase>();
        protected int CurrentStepIdx;

        private MessageBoxScreen _sharedMessageBox;
        private DynamicCamera _battleCamera;

        public abstract string GetPlayerStyle();

        protected TutorialRoundBase(CampaignEventType battleMode) : base(battleMode)
        {
            // Fills the [Dependency] fields, such as Localization and CommandProcessor, before
            // anything else uses them.
            ContainerHolder.Container.BuildUp<TutorialRoundBase>(this);
            MovesInteractionRules = new MovesInteractionRulesStandard();

            PlayerAttack.OnPreActionRun += OnPlayerActionStart;
            OpponentAttack.OnPreActionRun += OnOpponentActionStart;

            PlayerAttack.OnActionEnd += OnPlayerActionEnd;
            OpponentAttack.OnActionEnd += OnOpponentActionEnd;

            // The message box is created once and hidden at once, then kept for reuse; Dispose
            // closes it.
            _sharedMessageBox = MessageBoxScreen.Show("MessageBoxEventScreen");
            Gui.Hide(_sharedMessageBox.gameObject);
        }

        /// <summary>
        /// Read by GoToNextStep to decide whether UpdatePoints runs when a round-ending step
        /// completes.
        /// </summary>
        public virtual bool ShouldUpdatePoints => true;

        public DynamicCamera BattleCamera
        {
            get
            {
                // Resolved lazily and cached. Unity's overloaded null check also treats a
                // destroyed camera as null, so a destroyed camera is resolved again.
                if (_battleCamera == null)
                {
                    _battleCamera = ContainerHolder.Container.Resolve<FightingCameraSelector>().UsedCamera
                        .GetComponent<DynamicCamera>();
                }

                return _battleCamera;
            }
        }

        protected TutorialRoundStepBase CurrentStep
        {
            get
            {
                if (CurrentStepIdx >= Steps.Count)
                {
                    return null;
                }

                return Steps[CurrentStepIdx];
            }
        }

        public override float FocusMultiplier => 0f;

        public override void Dispose()
        {
            base.Dispose();
            if (PlayerAttack != null)
            {
                PlayerAttack.OnPreActionRun -= OnPlayerActionStart;
                PlayerAttack.OnActionEnd -= OnPlayerActionEnd;
            }

            if (OpponentAttack != null)
            {
                OpponentAttack.OnPreActionRun -= OnOpponentActionStart;
                OpponentAttack.OnActionEnd -= OnOpponentActionEnd;
            }

            // Disposes every step in the list, not only the current one.
            for (int i = 0; i < Steps.Count; i++)
            {
                Steps[i].Dispose();
            }

            // Re-enables the opponent body in case a step disabled it.
            if (Opponent != null && Opponent.BodyConstructor != null)
            {
                Opponent.BodyConstructor.SetEnabled(true);
            }

            Gui.Close(_sharedMessageBox.gameObject);
            Gui.Close<BattleInputTutorialScreen>();
        }

        public override bool IsJudgeVOEnabled()
        {
            return false;
        }

        public override void PrepareForBattle()
        {
            base.PrepareForBattle();
            // The style is overridden before the input screen is shown, so steps set up the screen
            // against the player's final style.
            OverridePlayerBattleActions();
            ProcessInputScreen(Gui.Show<BattleInputTutorialScreen>(GuiScreenType.Exclusive));
        }

        public override void PrepareForNewRound()
        {
            base.PrepareForNewRound();
            // Passes GoToNextStep as the completion callback and OnStepRepeatsChanged as the
            // repeat callback.
            CurrentStep.Prepare(GoToNextStep, OnStepRepeatsChanged);
            Gui.Get<HUDScreen>().SetTutorialMode(IsTutorialHUD());
        }

        protected override void OnResetSportsmans(StartRoundScreen screen)
        {
            base.OnResetSportsmans(screen);

            if (CurrentStep != null)
            {
                // Guarded because every step may already be finished when the sportsmen reset.
                CurrentStep.OnResetSportsmans();
            }
        }

        public override void StartRound()
        {
            base.StartRound();
            CurrentStep.Activate();
        }

        protected override void OnPlayerDealsDamage(BattleAction battleAction, Collider hitBox)
        {
            // The step sees the damage before the hit is counted for the player.
            CurrentStep.OnPlayerDealDamage(battleAction);
            AddPlayerHit(battleAction);
        }

        protected override void OnOpponentDealsDamage(BattleAction battleAction, Collider hitBox)
        {
            CurrentStep.OnOpponentDealDamage(battleAction);
            AddOpponentHit(battleAction);
        }

        private void OnPlayerActionStart(BattleAction action)
        {
            CurrentStep.OnPlayerAction(action);
        }

        private void OnOpponentActionStart(BattleAction action)
        {
            CurrentStep.OnOpponentAction(action);
        }

        private void OnPlayerActionEnd()
        {
            if (CurrentStep != null)
            {
                CurrentStep.OnPlayerActionEnd();
            }
        }

        private void OnOpponentActionEnd()
        {
            if (CurrentStep != null)
            {
                CurrentStep.OnOpponentActionEnd();
            }
        }

        public virtual void ProcessInputScreen(BattleInputTutorialScreen screen)
        {
            // Every step configures the screen up front, not just the current one.
            for (int i = 0; i < Steps.Count; i++)
            {
                Steps[i].SetupInputScreen(screen);
            }
        }

        protected virtual bool IsTutorialHUD()
        {
            return true;
        }

        /// <summary>
        /// Empty hook that subclasses can override to react to a step's repeat count.
        /// </summary>
        public virtual void OnStepRepeatsChanged(int repeat)
        {
        }

        public override int GetPlayerPoints()
        {
            return 0;
        }

        public override int GetOpponentPoints()
        {
            return 0;
        }

        /// <summary>
        /// Called by a step when it completes. A step that continues to the next round is kept, not
        /// disposed, and the round finishes with the index unchanged. Otherwise the step is
        /// disposed and the index advances. Example: with a single round-ending step, the index
        /// goes from 0 to 1, 1 &gt;= Count, so the player gets EventData.MaxPoints, UpdatePoints
        /// runs when allowed, and the round finishes. Non-ending steps simply prepare and activate
        /// the next step.
        /// </summary>
        protected virtual void GoToNextStep()
        {
            bool isRoundEnding = false;
            bool continueRound = false;
            if (CurrentStep != null)
            {
                isRoundEnding = CurrentStep.IsRoundEnding;
                continueRound = CurrentStep.ContinueToNextRound;

                if (!continueRound)
                {
                    CurrentStep.Dispose();
                }
            }

            if (continueRound)
            {
                FinishRound();
                return;
            }

            CurrentStepIdx++;

            if (isRoundEnding)
            {
                // Only finishing the last step grants the player full points; an earlier
                // round-ending step leaves points to UpdatePoints.
                if (CurrentStepIdx >= Steps.Count)
                {
                    Player.Points = EventData.MaxPoints;
                }

                if (ShouldUpdatePoints)
                {
                    UpdatePoints();
                }

                FinishRound();
            }
            else if (CurrentStep != null)
            {
                CurrentStep.Prepare(GoToNextStep, OnStepRepeatsChanged);
                CurrentStep.Activate();
            }
        }

        private void OverridePlayerBattleActions()
        {
            var selectedStyle = GetSelectedStyle();
            // An empty selection falls back to the subclass's own style.
            Player.OverrideStyle(selectedStyle == String.Empty ? GetPlayerStyle() : selectedStyle);
        }

        /// <summary>The style the player fights the tutorial with: the one chosen on the styles screen, else the tutorial's.</summary>
        public string FightingStyle
        {
            get
            {
                var selectedStyle = GetSelectedStyle();
                return selectedStyle == String.Empty ? GetPlayerStyle() : selectedStyle;
            }
        }

        /// <summary>
        /// Returns String.Empty when the styles screen has no style context.
        /// </summary>
        protected string GetSelectedStyle()
        {
            StylesGroupsScreen stylesGroupsScreen = Gui.Get<StylesGroupsScreen>();
            if (stylesGroupsScreen.StyleContext == null)
            {
                return String.Empty;
            }

            return stylesGroupsScreen.StyleContext.StyleId;
        }


        /// <summary>
        /// Compares exact runtime types, so a subclass of typeStep does not match.
        /// </summary>
        public bool GetCurrentType(Type typeStep)
        {
            if (CurrentStep.GetType() == typeStep)
                return true;

            return false;
        }
    }
}
