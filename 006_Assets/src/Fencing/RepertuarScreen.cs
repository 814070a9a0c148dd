/*
 * Builds and drives the pre-battle repertoire screen. On enable it injects dependencies, creates a
 * RepertuarContext once and binds it to the UI root. It then fills player and opponent stats from
 * card effect containers built from equipped cards, level presets or mode-specific sources. Player
 * and opponent slot collections receive the battle actions of the Feint, Attack and Parry slots,
 * and choosing an inactive action makes it active and rebuilds the slots. Starting a battle fades
 * in, waits, fades out and invokes OnCloseClick. Meanwhile the Loading flag blocks repeated starts
 * until a return from battle or OnLoadingComplete clears it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using JetBrains.Annotations;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using DraviBex.UI;
using BRITEVEX.Core;
using UnityDI;
using UnityEngine;
using UiData;
using DefinitionsComponent = DraviBex.SharedLogic.Defs.DefinitionsComponent;

namespace Fencing
{
    public class RepertuarScreen : MonoBehaviour
    {
        /// <summary>
        /// Only these slot kinds get a RepertuarSlot. Slots are created in the order Enum.GetValues
        /// returns, which follows the enum's values, not the order of this array.
        /// </summary>
        public static readonly S.BattleActionSlot[] VisibleSlots =
        {
            S.BattleActionSlot.SlotFeint,
            S.BattleActionSlot.SlotAttack,
            S.BattleActionSlot.SlotParry
        };

        /// <summary>
        /// Fields marked Dependency are filled by ContainerHolder.Container.BuildUp in
        /// InitViewModel and stay null until then, so nothing may use them earlier.
        /// </summary>
        [Dependency]
        private readonly FadeEffect _fadeEffect = null;

        [Dependency]
        private readonly Money _money = null;

        /// <summary>
        /// Named dependencies pick the player and opponent sportsman registered under these keys.
        /// </summary>
        [Dependency("Player")]
        protected readonly Player _player = null;

        [Dependency("Opponent")]
        private readonly AISportsman _opponent = null;

        [Dependency]
        protected readonly Gui _Gui = null;

        [Dependency]
        protected readonly GameBBMediator bpm = null;

        [Dependency]
        private readonly DefinitionsComponent _defs = null;

        [Dependency]
        private readonly SportsmenRoom _sportsmenRoom = null;

        [Dependency]
        private readonly DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore = null;

        [Dependency]
        private readonly FacebookFriendProfileHolder _facebookFriendProfileHolder = null;

        /// <summary>
        /// Inspector value copied into the context on every enable.
        /// </summary>
        public bool ActionsVisible;

        /// <summary>
        /// Invoked at the end of the delayed battle start. It and the events below default to empty
        /// delegates, so invoking them needs no null check.
        /// </summary>
        public Action<RepertuarScreen> OnCloseClick = delegate { };
        public event Action OnNextAction = delegate { };
        public event Action OnPrevAction = delegate { };
        public event Action OnChangeSlot = delegate { };

        private RepertuarContext _viewModel;

        public bool PlayAnim { get; set; }

        public RepertuarContext ViewModel
        {
            get { return _viewModel; }
        }

        protected virtual void OnEnable()
        {
            // Must run first because it performs the dependency injection; bpm, _player and the
            // other fields are still null before it.
            InitViewModel();

            _viewModel.IsPvp = bpm.CurrentGameMode == GameMode.Duel;

            // Binds the context to the UI root. The values written below go into the same Property
            // objects.
            GetComponent<UIRootContext>().SetContext(_viewModel);
            if (PlayAnim)
            {
                StartCoroutine(PlayAnimation());
            }

            ViewModel.ActionsVisible = ActionsVisible;

            PlayRoomAnim();

            // Unsubscribed in OnDestroy. The handler clears Loading when a battle ends.
            bpm.OnReturnFromBattle += GameBbMediatorOnOnReturnFromBattle;
            CardEffectsContainer container;
            // Style matching the player's current style id. Its SchoolGroupId feeds both the
            // effect container and the school labels.
            var style = _sharedLogicCore.Defs.Styles.Find(x => x.Id == _sharedLogicCore.Context.StyleModule.CurrentStyleId);
            // A level with a player customization preset uses that preset's five cards, each with
            // quantity 1, instead of the equipped cards. In that case the player's equipment is
            // left unchanged.
            if (!bpm.CurrentLevel.Def.PlrCustomization.IsNullOrEmpty())
            {
                var preset = _sharedLogicCore.Defs.ItemCardPresetsById[bpm.CurrentLevel.Def.PlrCustomization];
                var cards = new List<S.ItemCardState>()
                {
                    new S.ItemCardState() {Id = preset.HeadCardId, Quantity = 1},
                    new S.ItemCardState() {Id = preset.BodyCardId, Quantity = 1},
                    new S.ItemCardState() {Id = preset.LegsCardId, Quantity = 1},
                    new S.ItemCardState() {Id = preset.BannerCardId, Quantity = 1},
                    new S.ItemCardState() {Id = preset.WeaponCardId, Quantity = 1},
                };
                // Multi-stage campaign events count as boss battles. The level def found by
                // CurrentLevelId then supplies extra effects; otherwise additionEffects stays
                // null.
                var isBoss = bpm.BattleMode == S.CampaignEventType.CampaignEventTypeMultiStage;
                AdditionEffects additionEffects = null;
                if (isBoss)
                {
                    var level = _sharedLogicCore.Defs.LevelDefs.Find(x => x.Id == bpm.CurrentLevelId);
                    additionEffects = level.GetAdditionEffects();
                }
                container = _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(cards.Convert(_sharedLogicCore.Context.ItemCardModule.OwnedCards, _sharedLogicCore),style.SchoolGroupId, additionEffects, isBoss);
            }
            else
            {
                var isBoss = bpm.BattleMode == S.CampaignEventType.CampaignEventTypeMultiStage;
                AdditionEffects additionEffects = null;
                if (isBoss)
                {
                    var level = _sharedLogicCore.Defs.LevelDefs.Find(x => x.Id == bpm.CurrentLevelId);
                    additionEffects = level.GetAdditionEffects();
                }
                container = _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(
                        _sharedLogicCore.Context.ItemCardModule.EquippedCards.Convert(_sharedLogicCore.Context.ItemCardModule.OwnedCards, _sharedLogicCore), style.SchoolGroupId, additionEffects, isBoss);
               // Only this equipped-cards branch puts the cards on the player model.
               _player.EquipItemCards(_sharedLogicCore.Context.ItemCardModule.EquippedCards);
            }

            _viewModel.PlayerName = _player.ViewModel.Name;
            // Invariant culture keeps the text independent of the device locale; a fractional
            // value always uses a dot as separator.
            _viewModel.PlayerPower = container.Power.ToString(System.Globalization.CultureInfo.InvariantCulture);
            _viewModel.PlayerAttack = container.Attack.ToString(System.Globalization.CultureInfo.InvariantCulture);
            _viewModel.PlayerDefence = container.Protection.ToString(System.Globalization.CultureInfo.InvariantCulture);
            _viewModel.PlayerEnergy = container.Energy.ToString(System.Globalization.CultureInfo.InvariantCulture);

            _viewModel.PlayerStyleName = style.Name;
            _viewModel.PlayerSchoolIcon = style.SchoolGroupId.ToString();
            // The school name text is "name_" plus the lowercased school group name, so a group
            // printed as Abc gives name_abc.
            _viewModel.PlayerSchoolName = "name_" + style.SchoolGroupId.ToString().ToLower();
            _viewModel.PlayerRating = _sharedLogicCore.Context.LeaguesModule.Rating;

            // The opponent's five preset cards are always built, but they are used only when the
            // level is not PvP and the mode is not MkTower.
            var opponentPreset = _sharedLogicCore.Defs.ItemCardPresetsById[bpm.CurrentLevel.Def.OppCustomization];
            var opponentCards = new List<S.ItemCardState>()
            {
                new S.ItemCardState() {Id = opponentPreset.HeadCardId, Quantity = 1},
                new S.ItemCardState() {Id = opponentPreset.BodyCardId, Quantity = 1},
                new S.ItemCardState() {Id = opponentPreset.LegsCardId, Quantity = 1},
                new S.ItemCardState() {Id = opponentPreset.BannerCardId, Quantity = 1},
                new S.ItemCardState() {Id = opponentPreset.WeaponCardId, Quantity = 1},
            };
            var additionEffects1 = bpm.CurrentLevel.Def.GetAdditionEffects();
            var currentLevelDef = _sharedLogicCore.Defs.LevelDefsById[bpm.CurrentLevelId];
                // PvP levels reuse the opponent's own container. Other levels build one from the
                // preset cards with no style school and the current level's addition effects.
                var opponentContainer = currentLevelDef.IsPvp
                    ? _opponent.CardEffectsContainer
                    : _sharedLogicCore.Context
                        .CardEffectsModule.CardsEffectsFactory
                        .GetContainer(opponentCards, S.StyleSchoolType.NoneStyle, additionEffects1);

                // MkTower mode replaces whichever container was chosen above.
                if (bpm.CurrentGameMode == GameMode.MkTower)
                {
                    opponentContainer = _sharedLogicCore.Context.MkTowerModule.GetOpponentCardsEffectsContainer();
                }

            _viewModel.OpponentName = _opponent.ViewModel.Name;
            _viewModel.OpponentPower = opponentContainer.Power.ToString(System.Globalization.CultureInfo.InvariantCulture);
            _viewModel.OpponentAttack = opponentContainer.Attack.ToString(System.Globalization.CultureInfo.InvariantCulture);
            _viewModel.OpponentDefence = opponentContainer.Protection.ToString(System.Globalization.CultureInfo.InvariantCulture);
            _viewModel.OpponentEnergy = opponentContainer.Energy.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Opponent style is looked up in StylesByGroupId using the opponent settings' IdStyle.
            var opponentStyle = _sharedLogicCore.Defs.StylesByGroupId[_opponent.CurrentSettingsDef.IdStyle];

            _viewModel.OpponentStyleName = opponentStyle.Name;
            _viewModel.OpponentSchoolIcon = opponentStyle.SchoolGroupId.ToString();
            _viewModel.OpponentSchoolName = "name_" + opponentStyle.SchoolGroupId.ToString().ToLower();

            // Rating is half the power above DuelPowerConstant, truncated toward zero and floored
            // at 0. Power 250 with constant 100 gives 75; power 80 gives -10, which becomes 0.
            var rating = (int) ((opponentContainer.Power - _sharedLogicCore.ConstantSettings.DuelPowerConstant) / 2f);
            _viewModel.OpponentRating = rating < 0 ? 0 : rating;
        }

        [UsedImplicitly]
        private void OnDestroy()
        {
            bpm.OnReturnFromBattle -= GameBbMediatorOnOnReturnFromBattle;
        }

        /// <summary>
        /// Clearing Loading here lets StartBattle run again after a battle.
        /// </summary>
        private void GameBbMediatorOnOnReturnFromBattle()
        {
            ViewModel.Loading = false;
        }

        protected virtual void PlayRoomAnim()
        {
            // Virtual so subclasses can play a different room animation; this version fires the
            // room animator's Left trigger.
            _sportsmenRoom.Animator.SetTrigger("Left");
        }

        public virtual void InitViewModel()
        {
            // Builds the context only once per component. Later enables reuse it, so injection and
            // slot building are not repeated.
            if (_viewModel != null)
            {
                return;
            }

            ContainerHolder.Container.BuildUp(this);

            _viewModel = new RepertuarContext(this);
            PopulateSlotsWithActions(_player, _viewModel.Slots, FilterPlayerActions);
            // Opponent slots show only actions whose type the opponent has opened, without the
            // player's lock and ownership checks.
            PopulateSlotsWithActions(_opponent, _viewModel.OpponentSlots,
                action => _opponent.OpenedActionsTypes.Contains(action.Type));

            // Only player slot selection changes are forwarded to OnChangeSlot.
            _viewModel.Slots.OnSelectionChange += () =>
            {
                OnChangeSlot();
            };
            _viewModel.TrainingInProgress = false;
        }

        private void PopulateSlotsWithActions(Sportsman sportsman, Collection<RepertuarSlot> slotsCollection, Func<BattleAction, bool> filter)
        {
            // Clearing first lets this method rebuild a collection in place, which the
            // inactive-action handler below relies on.
            slotsCollection.Clear();

            foreach (S.BattleActionSlot value in Enum.GetValues(typeof(S.BattleActionSlot)))
            {
                if (Array.IndexOf(VisibleSlots, value) == -1)
                {
                    continue;
                }
                var slot = new RepertuarSlot();
                var slotType = value;
                var actions = sportsman.AllActions.FindAll(action => action.Def.Slot == slotType);

                // The index refers to the unfiltered list. If the action at that index fails the
                // filter, no action in the slot is selected, and every shown action also goes to
                // InactiveActions.
                var currentActionIndex = IndexOfSelectedAction(actions);

                for (int i = 0; i < actions.Count; i++)
                {
                    if (!filter(actions[i]))
                    {
                        continue;
                    }

                    actions[i].UpdateViewModel();
                    slot.Actions.Add(actions[i].ViewModel);
                    // The selected action is selected at its position in Actions. Every other
                    // shown action is added to both Actions and InactiveActions.
                    if (currentActionIndex == i)
                    {
                        slot.Actions.SelectItem(slot.Actions.Count - 1);
                    }
                    else
                    {
                        slot.InactiveActions.Add(actions[i].ViewModel);
                    }
                }

                slotsCollection.Add(slot);

                slot.Icon = value.ToString();
                // Picking an inactive action makes its battle action active. It then rebuilds
                // every slot in this collection from the player's actions, so the new choice
                // becomes the selected one.
                slot.InactiveActions.OnSelectionChange += () =>
                {
                    var actionContext = (BattleActionContext) slot.InactiveActions.SelectedItem;
                    var action = (BattleAction)actionContext.Model;
                    action.SetAsActive();

                    PopulateSlotsWithActions(_player, slotsCollection, filter);

                    slot.SelectionActive = false;
                };
            }
        }

        protected virtual bool FilterPlayerActions(BattleAction action)
        {
            // Player actions appear only when unlocked and owned.
            return action.ViewModel.Locker.IsLocked == false && action.ViewModel.Property.Owned;
        }

        /// <summary>
        /// Returns the index of the first activated action, or 0 when none is activated or the list
        /// is empty.
        /// </summary>
        protected virtual int IndexOfSelectedAction(List<BattleAction> actions)
        {
            for (int i = 0; i < actions.Count; i++)
            {
                if (actions[i].IsActivated)
                {
                    return i;
                }
            }

            return 0;
        }

        #region ViewModel methods

        [BindableMethod]
        public void ShowDesc()
        {
            _viewModel.IsDescriptionVisible = true;
        }

        [BindableMethod]
        public void HideDesc()
        {
            _viewModel.IsDescriptionVisible = false;
        }

        [BindableMethod]
        public void StartBattle()
        {
            // Loading blocks a second start while the fade runs or before the screen returns from
            // battle.
            if (ViewModel.Loading)
            {
                return;
            }

            ViewModel.Loading = true;

            // DoStartBattle removes itself from OnFadeComplete, so each StartBattle call runs it
            // once.
            _fadeEffect.OnFadeComplete += DoStartBattle;
            _fadeEffect.FadeIn(0.2f);
        }

        private IEnumerator DelayedStartBattle()
        {
            // Waits 0.1 s after the 0.2 s fade in completes, starts a 0.5 s fade out, then
            // notifies OnCloseClick. Loading stays true until a return from battle or
            // OnLoadingComplete.
            yield return new WaitForSeconds(0.1f);
            _fadeEffect.FadeOut(0.5f);

            OnCloseClick(this);
            ViewModel.Loading = true;
        }

        private void DoStartBattle()
        {
            _fadeEffect.OnFadeComplete -= DoStartBattle;
            StartCoroutine(DelayedStartBattle());
        }

        [BindableMethod]
        public virtual void GoBack()
        {
            _Gui.Show<MainMenuScreen>(GuiScreenType.Screen);
        }

        [BindableMethod]
        public void OpenBattleActionsTree()
        {
            _Gui.Show<BattleActionsTreeScreen>(GuiScreenType.Screen);
        }

        [BindableMethod]
        public void ClearSelection()
        {
            // Only player slots are cleared; opponent slots keep their SelectionActive state.
            for (int i = 0; i < _viewModel.Slots.Count; i++)
            {
                _viewModel.Slots.GetItem(i).SelectionActive = false;
            }
        }

        #endregion ViewModel methods

        private IEnumerator PlayAnimation()
        {
            // Waits for the end of the frame, then enables every Animator under this object,
            // including those on inactive objects.
            yield return new WaitForEndOfFrame();

            var animators = transform.GetComponentsInChildren<Animator>(true);

            foreach (var a in animators)
            {
                a.enabled = true;
            }
        }
        
        /// <summary>
        /// Public hook that clears Loading, the same as a return from battle.
        /// </summary>
        public void OnLoadingComplete()
        {
            ViewModel.Loading = false;
        }
    }
}
