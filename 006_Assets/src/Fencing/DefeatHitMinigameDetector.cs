/*
 * Decides whether a touch from the opponent's attack on the owner's sportsman is evaded. Each
 * touch arrives through the opponent's PlayerAttack events. On a successful evasion it makes the
 * owner invulnerable, marks WasTriggered and triggers a side step. The invulnerability is cleared
 * when the opponent's action ends. The chance comes from session overrides, tutorial state,
 * focus-based settings or a school bonus. On the first boss level, a non-main owner without focus
 * gets scripted evasions, and the battle and round counters for these are reset by mediator
 * events. Dispose removes every subscription made in the constructor.
 */
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{

    public class DefeatHitMinigameDetector : BaseMinigameDetector
    {
        [Dependency]
        private GameBBMediator _gameMediator;

        [Dependency]
        private CommandProcessor _commandProcessor;

        [Dependency("Player")]
        private Player _player;

        [Dependency("Opponent")]
        private AISportsman _opponent;

        [Dependency]
        private DraviBex.UI.Gui _gui;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency]
        private LocalizationData _localizationData;
        
        [Dependency]
        private GameSessionData _sessionData;

        private readonly PlayerAttack _playerAttack;
        private readonly Sportsman _sportsman;

        private Sportsman _defencer;
        private Sportsman _attacker;
        /// <summary>
        /// The opponent's attack component. Its touch and action-end events drive the evasion
        /// logic.
        /// </summary>
        private readonly PlayerAttack _opponentAttack;

        /// <summary>
        /// On this level, an owner that is not the main player and has no focus available can still
        /// evade, within the limits of the counters below.
        /// </summary>
        private const string FirstBossFightLevelId = "ladder1_group";
        /// <summary>
        /// Scripted evasions used this battle, reset on battle prepare. _roundEvasionUse allows at
        /// most one per round and is reset on round finish.
        /// </summary>
        private int _battleEvasionUsingCounter;
        private bool _roundEvasionUse;

        public DefeatHitMinigameDetector(GameObject owner) : base(owner)
        {
            // Injection has to happen before the constructor subscribes to _gameMediator.
            ContainerHolder.Container.BuildUp(this);
            _sportsman = Owner.GetComponent<Sportsman>();
            _playerAttack = owner.GetComponent<PlayerAttack>();
            _playerAttack.OnSideStep += OnShowBattleMessage;
            _opponentAttack = _sportsman.Opponent.GetComponent<PlayerAttack>();
            _opponentAttack.OnIntersectTarget += OnOpponentTouch;
            _opponentAttack.OnActionEnd += OnOpponentActionEnd;
            _gameMediator.OnBattlePrepare += GameMediatorOnOnBattlePrepare;
            _gameMediator.OnRoundFinish += OnRoundFinish;
            // Roles are fixed once, from IsMainPlayer at construction time.
            UpdateRoles();
        }

        /// <summary>
        /// The result is a percentage: BaseEvasion + NormalizedFocus * 100 * coefficient, clamped
        /// to 0..100. For example, focus 0.5, coefficient 0.2 and base 10 give 10 + 10 = 20.
        /// </summary>
        private float EvasionChance
        {
            get
            {
                var focusBonus = _defencer.SportsmanFocus.NormalizedFocus * 100f * _sharedLogicCore.ConstantSettings.EvasionConcentrationBonusCoef;
                var chance = _sharedLogicCore.ConstantSettings.BaseEvasion + focusBonus;

                return Mathf.Clamp(chance, 0f, 100f);
            }
        }

        /// <summary>
        /// Returned in place of a random roll while the player's view model is in the focus
        /// tutorial.
        /// </summary>
        public bool TutorialResult { get; set; }
        
        private void OnRoundFinish()
        {
            _roundEvasionUse = false;
        }

        private void GameMediatorOnOnBattlePrepare()
        {
            _battleEvasionUsingCounter = 0;
            _roundEvasionUse = false;
        }

        public override void Dispose()
        {
            base.Dispose();
            if (_opponentAttack != null)
            {
                _opponentAttack.OnActionEnd -= OnOpponentActionEnd;
                _opponentAttack.OnIntersectTarget -= OnOpponentTouch;
            }

            if (_gameMediator != null)
            {
                _gameMediator.OnBattlePrepare -= GameMediatorOnOnBattlePrepare;
                _gameMediator.OnRoundFinish -= OnRoundFinish;
            }

            if (_playerAttack != null)
            {
                _playerAttack.OnSideStep -= OnShowBattleMessage;
            }
        }

        private bool IsEvasion()
        {
            if (_sessionData.AlwayesEvasions)
            {
                return true;
            }
            if (_player.ViewModel.IsInFocusTutorial)
            {
                return TutorialResult;
            }
            
            // The lower bound of 1e-10 keeps the roll above 0, so an EvasionChance of 0 never
            // passes.
            var random = UnityEngine.Random.Range(1e-10f, 100f);
           

            if (random <= EvasionChance)
            {
                return true;
            }

            return false;
        }

        private bool IsSecondChance()
        {
            if (_sessionData.AlwaesSecondChance)
            {
                return true;
            }
            var random = UnityEngine.Random.Range(1e-10f, 100f);
            // LegsBonusValue is scaled to a percentage. For example, 0.25 gives 25, so a roll at
            // or below 25 succeeds.
            var remains = _sharedLogicCore.ConstantSettings.LegsBonusValue * 100;

            return random <= remains;
        }

        private void OnOpponentTouch()
        {
            // Without available focus, only the first boss level with a non-main owner can evade.
            // Random.Range(0, 100) on ints yields 0..99, so "<= 50" passes on 51 of 100 values. Up
            // to 3 successes per battle and one per round are allowed.
            if (!_player.SportsmanFocus.IsAvailable)
            {
                if (_gameMediator.CurrentLevelId != FirstBossFightLevelId)
                {
                    return;
                }

                if (_gameMediator.CurrentLevelId == FirstBossFightLevelId && !_sportsman.IsMainPlayer)
                {
                    if (_battleEvasionUsingCounter < 3 && !_roundEvasionUse)
                    {
                        if (Random.Range(0, 100) <= 50)
                        {
                            _playerAttack.IsInvulnerable = true;
                            WasTriggered = true;
                            _playerAttack.SideStep(true);
                            _roundEvasionUse = true;
                            _battleEvasionUsingCounter++;
                        }

                        // A failed roll still returns, without using up the round's evasion.
                        return;
                    }

                    if (_battleEvasionUsingCounter > 3)
                    {
                        return;
                    }
                }

                return;
            }
                
            // Blocking prevents evasion except against a Feint.
            if (!_playerAttack.IsInBlock || _opponentAttack.CurrentAction.Type == BattleActionType.Feint)
            {
                // While already side-stepping, only the second chance can evade: it needs the Legs
                // school bonus and a successful roll. Otherwise the normal evasion roll applies.
                var isSideStep = _playerAttack.IsSideStep();
                var isSecondChance = false;

                if (isSideStep)
                {
                    isSecondChance = _defencer.CardEffectsContainer.SchoolBonuses.Legs && IsSecondChance();
                }

                if ((!isSideStep && IsEvasion()) || (isSideStep && isSecondChance))
                {
                    _playerAttack.IsInvulnerable = true;
                    WasTriggered = true;
                    _playerAttack.SideStep(isSecondChance);
                }

                // Runs whether or not the touch was evaded, whenever the opponent has the Weapon
                // school bonus.
                if (_sportsman.Opponent.CardEffectsContainer.SchoolBonuses.Weapon)
                {
                    _sportsman.SportsmanFocus.StopingFocusReplenishment();
                }
            }
        }

        private void OnOpponentActionEnd()
        {
            // Clears the invulnerability only if this detector triggered and the flag is still
            // set.
            if (WasTriggered && _playerAttack.IsInvulnerable)
            {
                _playerAttack.IsInvulnerable = false;
            }
        }

        private void OnShowBattleMessage(bool startCooldown)
        {
            var hud = _gui.Get<HUDScreen>();
            if (hud != null)
            {
                // true selects the "second_chance" text and false selects "miss". Nothing is shown
                // when no HUD screen is available.
                var key = startCooldown ? "second_chance" : "miss"; 
                var text = _localizationData.Get(key);

                hud.ShowBattleMessage(text);
            }
        }

        private void UpdateRoles()
        {
            // The defencer is always the owner's side: the player when the owner is the main
            // player, the AI opponent otherwise.
            if (_sportsman.IsMainPlayer)
            {
                _defencer = _player;
                _attacker = _opponent;
            }
            else
            {
                _defencer = _opponent;
                _attacker = _player;
            }
        }
    }
}
