/*
 * Gives the owner a random chance to break the opponent's block. Each time the opponent is about
 * to block, a roll is made against a chance derived from both sportsmen's card effects, and a
 * success forces the block off, marks the detector triggered and shows a message. Breaks are
 * counted per battle. At the battle result, two or more breaks send a quest completion command.
 * Events are subscribed in the constructor and released in Dispose.
 */
using System;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    using DraviBex.SharedLogic.Entity;
    using DraviBex.UI;

    public class OpponentBlockMinigameDetector : BaseMinigameDetector
    {
        [Dependency]
        private GameBBMediator _gameMediator;
        
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        
        [Dependency]
        private Gui _gui;

        [Dependency]
        private CommandProcessor _commandProcessor;

        private readonly Sportsman _sportsman;
        private readonly PlayerAttack _sportsmanOpponentBlock;
        private readonly bool _isBreakAvailiable;
        private int _usingCounter;

        public OpponentBlockMinigameDetector(GameObject owner) : base(owner)
        {
            // Fills the [Dependency] fields; this must come first because the mediator is read
            // below.
            ContainerHolder.Container.BuildUp(this);

            _sportsman = Owner.GetComponent<Sportsman>();
            // Subscribes to the opponent's attack component, so breaks react to the opponent
            // blocking.
            _sportsmanOpponentBlock = _sportsman.Opponent.GetComponent<PlayerAttack>();
            _sportsmanOpponentBlock.OnPreBlock += OnSportsmanBlocked;
            _gameMediator.OnBattleResult += OnBattleResult;
            _gameMediator.OnBattlePrepare += PrepareBattle; 
            // This is read only once, at construction, so the level current at that point decides
            // break availability for this detector's lifetime.
            _isBreakAvailiable = _gameMediator.CurrentLevel.Def.IsBreakAvailiable;
        }

        public float BreakChance
        {
            get
            {
                var protection = _sportsman.Opponent.CardEffectsContainer.Protection * _sharedLogicCore.ConstantSettings.BreakProtectionDebuffCoef;
                var attack = _sportsman.CardEffectsContainer.Attack * _sharedLogicCore.ConstantSettings.BreakAttackBonusCoef;
                // Example: base 20, attack 10 with coef 1, and protection 5 with coef 2 give 20 +
                // 10 - 10 = 20. The result is then clamped to the range from 0 to MaxBreakChance.
                var chance = _sharedLogicCore.ConstantSettings.BaseBreak + attack - protection;

                return Mathf.Clamp(chance, 0f, _sharedLogicCore.ConstantSettings.MaxBreakChance);
            }
        }

        private void PrepareBattle()
        {
            _usingCounter = 0;
        }
        
        private bool IsBreak()
        {
            // The roll falls between just above 0 and 100, so the chance acts as a percentage. A
            // chance of 0 never breaks, and a chance of 100 always does.
            var random = UnityEngine.Random.Range(1e-10f, 100f);
            
            if (random <= BreakChance)
            {
                return true;
            }

            return false;
        }

        public override void Dispose()
        {
            base.Dispose();
            if (_sportsmanOpponentBlock != null)
            {
                _sportsmanOpponentBlock.OnPreBlock -= OnSportsmanBlocked; 
            }

            if (_gameMediator != null)
            {
                _gameMediator.OnBattleResult -= OnBattleResult;
                _gameMediator.OnBattlePrepare -= PrepareBattle;
            }
        }

        private void OnSportsmanBlocked()
        {
            if (_isBreakAvailiable && IsBreak())
            {
                _sportsmanOpponentBlock.ForceRemoveBlock();
                
                WasTriggered = true;
                _gui.Get<HUDScreen>().ShowBattleMessage("BREAK");
                _usingCounter++;
            }
        }
        
        private void OnBattleResult()
        {
            var achievementQuestState = _sharedLogicCore.Context.QuestModule.AchievementStates.Find(x => x.Id == "achievement_quest_use_focus");

            // _usingCounter is reset on each battle prepare, so only breaks from the battle that
            // just ended count here.
            if (_usingCounter >= 2 && !achievementQuestState.CompleteRegistred)
            {
                    _commandProcessor.ExecuteCommand(new CommandCompleteQuestUseFocus
                    {
                        CounterOfUseFocus = _usingCounter
                    });
            }
        }
    }
}
