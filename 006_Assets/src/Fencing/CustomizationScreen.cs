/*
 * Drives the equipment customization screen. It turns the shared-logic item card state into a view
 * model of slots, one per card type, lets the player try on and equip cards on a preview
 * character, and shows power figures and meta-tutorial prompts. Awake injects dependencies, builds
 * the view model and subscribes to slot selection and style changes. Each Shown event rebuilds the
 * slots from owned cards, restores the last selected slot and runs the tutorial checks. Game state
 * changes only through CommandProcessor commands, and the view model is then updated locally to
 * match; leaving the screen is deferred to Update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DarkTonic.MasterAudio;
using Fencing.Popups;
using Fencing.UI.Cards;
using JetBrains.Annotations;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicBase;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using S;
using UI;
using UI.Sources;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing
{
    public class CustomizationScreen : AnimatedGuiScreen, IScreen, IReturnable
    {
        /// <summary>
        /// Played on every equip press, before the method checks whether any card is selected.
        /// </summary>
        private const string CustomizationEquipSoundName = "CustomizationEquip";

        /// <summary>
        /// Static, so listeners need no screen reference. It is raised with the card list of the
        /// newly selected slot, after that list has been sorted and its equipped card selected.
        /// </summary>
        public static event Action<Collection<SelectedCardContext>> SelectedItemSlotChanged;

        [Dependency]
        private DelayedInvokingSystem _delayedInvokingSystem;

        [Dependency]
        private SharedLogicCore _sharedLogic;

        [Dependency]
        private Gui _gui;
        [Dependency]
        private SportsmenRoom _sportsmenRoom;
        [Dependency]
        private CommandProcessor _commandProcessor;

        [Dependency("Player")]
        private SportsmanConstructor _playerConstructor;

        /// <summary>
        /// Registrations keyed "Player"; the preview character dressed by SelectCard and
        /// ResetPlayerView is reached through _player.Customization.
        /// </summary>
        [Dependency("Player")]
        private Player _player;

        [Dependency]
        private IFencingStats _fencingStats;

        [Dependency]
        private SharedTime _sharedTime;

        /// <summary>
        /// Prefab only; Awake instantiates the working copy into _cardInfoPopup.
        /// </summary>
        [SerializeField]
        private DetailedCardInfoPopup _detailedCardInfoPopup;
        [SerializeField]
        private ClickRaycastPopup _clickRaycastPopup;

        [SerializeField]
        private CardsViewManager _cardsViewManager;

        private CustomizationContext _viewModel;
        private WeaponPreviewSlot _preview;
        private WeaponChanger _weaponChanger;
        /// <summary>
        /// Rebuilt from owned card states on each show; every slot context filters its cards from
        /// this list.
        /// </summary>
        private List<Card> _cards;
        private CanvasRaycaster _canvasRaycaster;
        private TutorialModule _tutorialModule;        
        private DetailedCardInfoPopup _cardInfoPopup;
        /// <summary>
        /// Slot type remembered when the screen is hidden and reselected on the next show; it
        /// starts as Body.
        /// </summary>
        private ItemCardType _lastSelectedEquipmentType;
        /// <summary>
        /// Set while a delayed SelectCard from TryOnSelectedCard is pending, so repeated try-on
        /// calls are ignored until it runs.
        /// </summary>
        private bool _startingUpdate;


        [UsedImplicitly]
        private void Awake()
        {
            _lastSelectedEquipmentType = ItemCardType.Body;
            // Fills the [Dependency] fields, so it must run before any of them is read below.
            ContainerHolder.Container.BuildUp(this);

            _tutorialModule = _sharedLogic.Context.TutorialModule;

            _canvasRaycaster = GetComponent<CanvasRaycaster>();
            _canvasRaycaster.BaseInitialize(_gui.MainCanvas.GetComponent<GraphicRaycaster>());
            // A child copy of the prefab, kept inactive until ShowDetailedCardPopup shows it.
            _cardInfoPopup = Instantiate(_detailedCardInfoPopup, transform , false);
            _cardInfoPopup.BaseInitialize(_canvasRaycaster);
            _cardInfoPopup.gameObject.SetActive(false);
            _clickRaycastPopup.BaseInitialize(_canvasRaycaster);

            _viewModel = new CustomizationContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);
            // Slot selection drives OnSelectedItemSlotChanged, and style changes re-run the equip
            // set bonus check with the new style id.
            _viewModel.Slots.OnSelectionChange += OnSelectedItemSlotChanged;

            _sharedLogic.Context.StyleModule.OnStyleChangedCheckSetBonus += CheckActivateEquipBonus;
        }

        [UsedImplicitly]
        private void OnDestroy()
        {
            // Removes both subscriptions made in Awake, so the style module stops calling into a
            // destroyed screen.
            _viewModel.Slots.OnSelectionChange -= OnSelectedItemSlotChanged;
            _sharedLogic.Context.StyleModule.OnStyleChangedCheckSetBonus -= CheckActivateEquipBonus;
        }

        protected override void Update()
        {
            // Navigation runs once per completed hide: the flag is cleared first, so later frames
            // return early.
            if (!HideAnimationCompleted)
                return;
            HideAnimationCompleted = false;
            // No target screen means a plain back: return to the previous screen, or to the main
            // menu when there is no history.
            if (NextScreenType == null)
            {
                if (!Gui.CanGoBack)
                {
                    _gui.Show<MainMenuScreen>(GuiScreenType.Screen);
                }
                else
                {
                    Gui.GoBack();
                }
            }
            else
            {
                Gui.Show(NextScreenType, GuiScreenType.Screen);
            }
            // Cleared so the next hide does not reuse a stale target.
            NextScreenType = null;
        }

        public void OnScreenEvent(ScreenEvent screenEvent)
        {
            switch (screenEvent)
            {
                case ScreenEvent.Shown:
                    OnShowScreen();
                    break;
                case ScreenEvent.Hide:
                    // Hide and Hidden both switch off the preview and redraw the player from its
                    // customization, dropping any card that was only tried on.
                    _sportsmenRoom.TogglePlayerPreviewEnabled(false);
                    _player.Customization.UpdateView();
                    break;
                case ScreenEvent.Hidden:
                    _sportsmenRoom.TogglePlayerPreviewEnabled(false);
                    _player.Customization.UpdateView();
                    // The slot index is cast straight to ItemCardType. Slot order must therefore
                    // match the enum values, the same mapping TrySelectCardSlot uses in reverse.
                    _lastSelectedEquipmentType = (ItemCardType)_viewModel.Slots.SelectedIndex;
                    break;
            }
        }

        private void OnShowScreen()
        {
            // If the customization locker is still locked, showing this screen unlocks it through
            // a command.
            if (_sharedLogic.Context.LockerModule.IsLocked("customizationlocker"))
            {
                _commandProcessor.ExecuteCommand(new CommandUnlockLocker() { LockerId = "customizationlocker" });
            }
            // Order matters: the slots must be rebuilt before one can be selected, and the
            // tutorial runs last so its own slot choice wins.
            _sportsmenRoom.TogglePlayerPreviewEnabled(true);
            InitializeItemCardSlots();
            // Falls back to the first slot holding cards when the remembered type has none. If no
            // slot has cards, nothing is selected.
            if (!TrySelectCardSlot(_lastSelectedEquipmentType))
            {
                SelectAnySlotWithItems();
            }
            MetaTutorialOnScreenShown();
        }

        private void InitializeItemCardSlots()
        {
            // Slots are rebuilt from scratch on every show, so view state not saved through
            // commands does not survive.
            _viewModel.Slots.Clear();
            var cardStates = _sharedLogic.Context.ItemCardModule.OwnedCards;
            _cards = GetCards(cardStates);
            CreateCardSlotsContext();

            InitializeEquippedCards();
            UpdatePlayerCharacteristics();
        }

        private List<Card> GetCards(IEnumerable<ItemCardState> cardStates)
        {
            // Owned states whose id has no card definition are skipped, so they appear in no slot.
            var itemCardsDef = _sharedLogic.Defs.ItemCardsById;
            var cards = new List<Card>();
            foreach (var cardState in cardStates)
            {
                ItemCardDef itemCardDef;
                if (itemCardsDef.TryGetValue(cardState.Id, out itemCardDef))
                {
                    var card = new Card(_sharedLogic, itemCardDef.Id, cardState.Quantity);
                    cards.Add(card);
                }
            }
            return cards;
        }

        private void CreateCardSlotsContext()
        {
            // One slot context per slot state, in the module's order. This order fixes the
            // index-to-type mapping used by TrySelectCardSlot and the Hidden handler.
            var slotStates = _sharedLogic.Context.ItemCardModule.SlotStates;
            foreach (var slotState in slotStates)
            {
                var slot = CreateCardSlotContext(slotState.Type);
                ApplySlotState(slot, slotState);
                _viewModel.Slots.Add(slot);
            }
        }

        private void ApplySlotState(ItemCardSlotContext slot, SlotState slotState)
        {
            slot.IsNew = slotState.IsNew;
        }

        private ItemCardSlotContext CreateCardSlotContext(ItemCardType cardType)
        {
            // The slot gets every owned card of the given type, each wrapped in a
            // SelectedCardModel whose Context is what the slot lists.
            var slot = new ItemCardSlotContext(cardType, null);

            var cards = _cards.Where(card => card.Item.ItemCardDef.Type == cardType).ToList();
            foreach (var card in cards)
            {
                var selectedCardModel = new SelectedCardModel(card);
                slot.Cards.Add(selectedCardModel.Context);
            }

            return slot;
        }

        private void InitializeEquippedCards()
        {
            // For each equipped card, finds the slot of its type, then the owned entry with the
            // same id. An equipped card without an owned entry is recorded as the slot's default
            // card, taken from its definition.
            var equippedCards = _sharedLogic.Context.ItemCardModule.EquippedCards;            
            foreach (var equippedCard in equippedCards)
            {
                var equippedSlot = _viewModel.Slots.FirstOrDefault(slotContext => CardUtils.ItemCardTypeById(_sharedLogic, equippedCard.Id) == slotContext.CardType);
                var cardsInSlot = equippedSlot.Cards;
                var cardContextInSlot = cardsInSlot.FirstOrDefault(cardContext => equippedCard.Id == cardContext.SelectedCardModel.CardState.Id);
                if (cardContextInSlot == null)
                {
                    var cardDef = GetCardDef(equippedCard);
                    _viewModel.EquippedCardInfo.AddDefaultCard(cardDef);
                }
                else
                {
                    _viewModel.EquippedCardInfo.EquipCard(cardContextInSlot);
                }
            }
        }

        private ItemCardDef GetCardDef(ItemCardState card)
        {
            ItemCardDef cardDef;
            // Returns null when the id has no definition, since TryGetValue leaves the out value
            // at its default.
            _sharedLogic.Defs.ItemCardsById.TryGetValue(card.Id, out cardDef);
            return cardDef;
        }

        private bool TrySelectCardSlot(ItemCardType cardType)
        {
            // The enum value is used as the slot index; for example, a type whose value is 2
            // selects the third slot. Returns false without selecting anything when that slot
            // holds no cards.
            var indexByType = (int) cardType;
            var slotItem = _viewModel.Slots.GetItem(indexByType);
            if (!slotItem.Cards.HasItems)
            {
                return false;
            }
            _viewModel.Slots.SelectItem(indexByType);
            return true;
        }

        private void SelectAnySlotWithItems()
        {
            var slotWithCards = _viewModel.Slots.FirstOrDefault(context => context.Cards.HasItems);
            if (slotWithCards == null)
            {
                return;
            }
            var slotIndex = _viewModel.Slots.IndexOf(slotWithCards);
            _viewModel.Slots.SelectItem(slotIndex);
        }

        [BindableMethod]
        public void GoBack()
        {
            // Closes the detailed card popup if it is open, then calls OnCompleteHideAnimation.
            if(_cardInfoPopup.IsShow){
                _cardInfoPopup.Hide();
            }
            OnCompleteHideAnimation();
        }

        [BindableMethod]
        public void GoToStyleScreen()
        {
            this.SwitchToScreen<StylesGroupsScreen>();
            _fencingStats.LogTransitionInStyle(Transition.OfEquipment);
        }

        [BindableMethod]
        public void GoToBankScreen()
        {
            // Sets AfterShowingSwithToCards on the bank screen instance before switching to it, so
            // the value is in place when that screen shows.
            var bankScreen = Gui.Get<BankScreen>();
            bankScreen.AfterShowingSwithToCards = true;
            this.SwitchToScreen<BankScreen>();
            _fencingStats.LogTransitionInShop(Transition.OfEquipment);
            _fencingStats.LogGoToScreen(GoToScreenId.EquipmentsToStore);
        }

        [BindableMethod]
        public void ShowDetailedCardPopup()
        {
            var selectedCardModel = _viewModel.GetSelectedCard;
            if (selectedCardModel == null)
            {
                return;
            }

            // The same view-model card checked above is passed to the popup.
            _cardInfoPopup.Show(_viewModel.GetSelectedCard);
        }

        [BindableMethod]
        public void ToggleDetailedPowerPanelVisible()
        {
            // Toggling the power panel also clears the power highlight and unlocks
            // customization_indicator_lock. MetaTutorialOnScreenShown reads that locker to decide
            // whether to highlight power again.
            _viewModel.IsDetailedPowerPopupVisible = !_viewModel.IsDetailedPowerPopupVisible;
            _viewModel.IsPowerHighlighted = false;
            _commandProcessor.ExecuteCommand(new CommandUnlockLocker() { LockerId = "customization_indicator_lock" });
        }

        [BindableMethod]
        public void ToggleQuestionPopupVisible()
        {
            _viewModel.IsQuestionPopupVisible = !_viewModel.IsQuestionPopupVisible;
            _fencingStats.LogGoToScreen(GoToScreenId.EquipmentsToAbout);
        }

        [BindableMethod]
        public void EquipSelectedCard()
        {
            MasterAudio.PlaySound(CustomizationEquipSoundName);
            var selectedCardContext = _viewModel.GetSelectedCard;
            if (selectedCardContext == null)
            {
                return;
            }
            var cardState = selectedCardContext.SelectedCardModel.CardState;
            // The command changes the saved equipment; the lines below only mirror it in the view
            // model.
            _commandProcessor.ExecuteCommand(new CommandEquipCard
            {
                itemCardState = cardState
            });
            // The card loses its new mark and becomes the equipped card shown for its slot.
            selectedCardContext.IsNew = false;
            _viewModel.EquippedCardInfo.EquipCard(selectedCardContext);

            if (_sharedLogic.Context.ItemCardModule.EquippedCards.Exists(x => x.Id == cardState.Id) == false)
            {
                _fencingStats.LogChangeEquipment();
            }

            // Refreshed after the command so the figures read the module's updated card effects.
            // The bonus check then uses the current style id.
            UpdatePlayerCharacteristics();
            MetaTutorialEquipCard();
            CheckActivateEquipBonus(_sharedLogic.Context.StyleModule.CurrentStyleId);
        }

        /// <summary>
        /// Looks for an equip bonus quest the current style has earned. Equipped cards are grouped
        /// by school, and only the school matching the style's school group is counted. For that
        /// school, the first QuestActivateBonusEquip quest that is reached and not yet registered
        /// complete is sent as a command.
        /// </summary>
        private void CheckActivateEquipBonus(string styleId)
        {
            var listEquippedCardDefs = _sharedLogic.Context.ItemCardModule.EquippedCardDefs;
            var styleSchoolGroupId = _sharedLogic.Defs.StylesByGroupId[styleId].SchoolGroupId;
            var achievementStates = _sharedLogic.Context.QuestModule.AchievementStates;
            var countCheckedSchools = new List<StyleSchoolType>();
            foreach (var cardDef in listEquippedCardDefs)
            {
                var schooltType = cardDef.SchoolType;
                // NoneStyle cards never count, nor do schools other than the style's group;
                // countCheckedSchools makes each school be counted only once.
                if (schooltType == StyleSchoolType.NoneStyle || schooltType != styleSchoolGroupId ||
                    countCheckedSchools.Exists(x => x == schooltType))
                {
                    continue;
                }
                countCheckedSchools.Add(schooltType);
                var countEquipment = listEquippedCardDefs.FindAll(x => x.SchoolType == schooltType).Count;
                var questsList = _sharedLogic.Defs.Quests.FindAll(x => x.QuestType == QuestType.QuestActivateBonusEquip);

                foreach (var quest in questsList)        
                {
                    // The quest's achievement must exist and not be CompleteRegistred, and the
                    // count must reach AmountOffset + Amount. For example, offset 1 and amount 2
                    // need 3 equipped cards of the school; the loop stops at the first quest that
                    // passes.
                    if (achievementStates.Exists(x => x.Id == quest.Id) &&
                        countEquipment >= quest.AmountOffset + quest.Amount &&
                        !achievementStates.Find(x => x.Id == quest.Id).CompleteRegistred)
                    {
                        _commandProcessor.ExecuteCommand(new CommandCheckActivateEquipBonus
                        {
                            CountEquips = quest.Amount,
                            IdQuest = quest.Id
                        });
                        break;
                    }
                }
            }
        }

        private void UpdatePlayerCharacteristics()
        {
            // Copies the module's computed card effects into the view model. The (int) casts drop
            // any fraction, so 12.7 would show as 12, and SchoolBonuses is read once for each of
            // the five slot types.
            var cardEffects = _sharedLogic.Context.ItemCardModule.CardEffects;
            _viewModel.PlayerFullPower = cardEffects.Power;
            _viewModel.MasteryBonusPercent = _sharedLogic.Context.ItemCardModule.Mastered;
            _viewModel.Energy = (int)cardEffects.Energy;
            _viewModel.Attack = (int) cardEffects.Attack;
            _viewModel.Protection = (int) cardEffects.Protection;
            _viewModel.HeadBonus = cardEffects.SchoolBonuses[ItemCardType.Head];
            _viewModel.BodyBonus = cardEffects.SchoolBonuses[ItemCardType.Body];
            _viewModel.LegsBonus = cardEffects.SchoolBonuses[ItemCardType.Legs];
            _viewModel.WeaponBonus = cardEffects.SchoolBonuses[ItemCardType.Weapon];
            _viewModel.BannerBonus = cardEffects.SchoolBonuses[ItemCardType.Banner];
        }

        private bool IsDeafultEquipment(List<string> setItemIds)
        {
            // True only when default card definitions exist and every given id is one of them.
            // With defaults present, an empty id list also returns true.
            var cardDefs = _sharedLogic.Defs.ItemCards.Where(card => card.IsDefault).ToList();
            if (cardDefs.Count <= 0)
            {
                return false;   
            }
            foreach (var itemId in setItemIds)
            {
                if (!cardDefs.Exists(x => x.Id == itemId))
                {
                    return false;
                }
            }
            return true;
        }

        public void TryOnSelectedCard()
        {
            // Trace: the first call runs SelectCard, which clears the flag, then sets it, so later
            // calls are ignored. The call delayed by 0.15 s runs SelectCard again and clears the
            // flag.
            if (!_startingUpdate)
            {
                SelectCard();
                _delayedInvokingSystem.InvokeDelayed(SelectCard, 0.15f);
                _startingUpdate = true;
            }
        }

        private void SelectCard()
        {
            // Dresses the preview with the selected card without saving it. IsInfoShowes is set
            // only for cards that are not non-style.
            var selectedCardContext = _viewModel.GetSelectedCard;
            if (selectedCardContext == null)
                return;
            var itemCardDef = selectedCardContext.SelectedCardModel.CardDef;
            _viewModel.IsInfoShowes = !selectedCardContext.SelectedCardModel.Context.IsNonStyle;
            _player.Customization.EquipItemCard(itemCardDef);
            _startingUpdate = false;
        }

        private void OnSelectedItemSlotChanged()
        {
            // SelectedItemCardSlot still holds the previous slot here; it is overwritten only at
            // the end of this method.
            var previousSelectedSlot = _viewModel.SelectedItemCardSlot;
            if (previousSelectedSlot != null)
            {
                previousSelectedSlot.ToggleSelected();
                // Undoes any try-on in the slot being left.
                ResetPlayerView(previousSelectedSlot.CardType);
            }

            var selectedSlot = _viewModel.Slots.SelectedItem;
            if (selectedSlot == null)
            {
                return;
            }

            selectedSlot.ToggleSelected();
            // The new mark is cleared before sorting, so the comparer sees the slot's updated
            // state.
            UpdateSlotStateIfNeed(selectedSlot);            
            // Sorted before the equipped card is selected, so the selected index refers to the
            // final order.
            selectedSlot.Cards.Sort(new SelectedCardContextComparer());
            SelectEquipedItemInSlot(selectedSlot);
            SelectedItemSlotChanged?.Invoke(selectedSlot.Cards);
            _viewModel.SelectedItemCardSlot = selectedSlot;
        }

        private void SelectEquipedItemInSlot(ItemCardSlotContext slotCards)
        {
            // Finds the card equipped for this slot type and selects its entry. The selection is
            // left as it is when that card is not among the slot's cards.
            var card = _sharedLogic.Context.ItemCardModule.GetEquippedCardDefByType(slotCards.CardType);
            var equippedCardContext = slotCards.Cards.FirstOrDefault(context => card.Id == context.SelectedCardModel.CardDef.Id);
            if (equippedCardContext != null)
            {
                var indexInSlot = slotCards.Cards.IndexOf(equippedCardContext);
                slotCards.Cards.SelectedIndex = indexInSlot;
            }
        }

        private void ResetPlayerView(ItemCardType cardType)
        {
            // Restores the preview for one slot type: the equipped owned card if there is one,
            // otherwise the default card recorded by InitializeEquippedCards.
            var equippedCard = _viewModel.EquippedCardInfo.GetEquippedCard(cardType);
            if (equippedCard == null)
            {
                var defaultCard = _viewModel.EquippedCardInfo.GetDefaultCard(cardType);
                _player.Customization.EquipItemCard(defaultCard);
            }
            else
            {
                var itemCardDef = equippedCard.SelectedCardModel.CardDef;
                _player.Customization.EquipItemCard(itemCardDef);
            }
        }

        private void UpdateSlotStateIfNeed(ItemCardSlotContext slot)
        {
            // The new mark is cleared both in the view and, through a command, in saved slot
            // state. After that, IsNew stays false, so the command is sent only once per slot.
            if (!slot.IsNew)
                return;

            slot.IsNew = false;
            _commandProcessor.ExecuteCommand(new CommandChangeSlotState
            {
                slotState = new SlotState { IsNew = false, Type = slot.CardType }
            });
        }

        private void MetaTutorialEquipCard()
        {   
            // New players (concentration tutorial passed) finish their first-equip step here.
            // Older players finish CustomizationFirstEnter__ only after MainMenuFirstEnter__.
            if (_tutorialModule.ConcentrationTutorialState == ConcentrationTutorialPassedState.Passed_)
            {
                if (!_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.FirstItemCardEquipped_))
                {
                    _commandProcessor.ExecuteCommand(new CommandSetCydaRioerMetaTutorialStepPassed() { flag = MetaTutorialCydaRioersFlags.FirstItemCardEquipped_});
                    _viewModel.isPutOnButtonHighlighted = false;
                    _viewModel.IsPowerHighlighted = true;
                    // The message callback does nothing; the highlights are moved before the
                    // message is shown.
                    MessageBoxScreen.ShowMessageEvent(_fencingStats, _sharedLogic.Defs.MessageEventsById["tutorial_customization_first_equip"], () =>
                    {                        
                        return;
                    });
                    _fencingStats.LogFirstEquipedByTutorial();
                }
            }
            else
            {
                if (_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialOldPlayersFlags.MainMenuFirstEnter__) &&
                    !_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialOldPlayersFlags.CustomizationFirstEnter__))
                {
                    // The step is marked passed right away and again in the callback; in this
                    // flow, the highlight moves from the put-on button to power only in the
                    // callback.
                    _commandProcessor.ExecuteCommand(new CommandSetOldPlayerMetaTutorialStepPassed() { flag = MetaTutorialOldPlayersFlags.CustomizationFirstEnter__});
                    MessageBoxScreen.ShowMessageEvent(_fencingStats, _sharedLogic.Defs.MessageEventsById["tutorial_old_players_4"], () =>
                    {
                        _viewModel.isPutOnButtonHighlighted = false;
                        _viewModel.IsPowerHighlighted = true;
                        _commandProcessor.ExecuteCommand(new CommandSetOldPlayerMetaTutorialStepPassed() { flag = MetaTutorialOldPlayersFlags.CustomizationFirstEnter__});
                        return;
                    });
                }
            }                
        }

        private void MetaTutorialOnScreenShown()
        {
            //MetaTutorial
            if (_tutorialModule.ConcentrationTutorialState == ConcentrationTutorialPassedState.Passed_)
            {
                if (!_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.FirstItemCardEquipped_))
                {
                    // Ignored when the Body slot holds no cards; the message is shown either way.
                    TrySelectCardSlot(ItemCardType.Body);
                    MessageBoxScreen.ShowMessageEvent(_fencingStats, _sharedLogic.Defs.MessageEventsById["tutorial_customization_first_enter"],
                        () =>
                        {
                            _viewModel.isPutOnButtonHighlighted = true;                            
                            return;
                        });
                    _fencingStats.LogFirstEquipedByTutorial();
                }
                // New players see the upgrade button only after their CustomizationFirstEnter_
                // step; in the else branch, older players always get it.
                if (_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.CustomizationFirstEnter_)) 
                {
                    _viewModel.IsUpgradeButtonShown = true;
                }
            }
            else
            {
                //Старый игрок проходит MetaTutorial
                _viewModel.IsUpgradeButtonShown = true;
                if (_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialOldPlayersFlags.MainMenuFirstEnter__) && !_tutorialModule.IsMetaTutorialStepPassed(MetaTutorialOldPlayersFlags.CustomizationFirstEnter__))
                {
                    MessageBoxScreen.ShowMessageEvent(_fencingStats, SharedLogicCore.Defs.MessageEventsById["tutorial_old_players_2"],
                        () =>
                        {
                            _viewModel.isPutOnButtonHighlighted = true;
                            return;
                        });
                }
            }
            // While this locker stays locked, power is highlighted again on each show, once either
            // tutorial has reached its equip step. ToggleDetailedPowerPanelVisible unlocks it.
            if (_sharedLogic.Context.LockerModule.IsLocked("customization_indicator_lock"))
            {
                if (_sharedLogic.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.FirstItemCardEquipped_) ||
                    _sharedLogic.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialOldPlayersFlags.CustomizationFirstEnter__))
                {
                    _viewModel.IsPowerHighlighted = true;
                }
            }
        }

        [BindableMethod]
        public void ToggleSchoolPopupVisible()
        {
            _viewModel.IsSchoolPopupVisible = !_viewModel.IsSchoolPopupVisible;
        }
    }
}
