/*
 * Runs the campaign screen: it builds tier and event view models from campaign level states and
 * definitions, keeps one tier selected with a horizontal scroll focus over that tier's events, and
 * slides in a side panel for the selected event. Awake injects dependencies and calls UpdateData,
 * which loads level states, then tiers, then events, in that order. WarmUpdate and UpdateEvents
 * later refresh those models in place and reuse event view models that already exist. Each time
 * the screen is shown, it picks a tier, restarts the ticket timer and queues actions on the shared
 * action queue that refresh state, show notifications and play unlock animations in sequence. A
 * ticket section shows a timed offer, builds its prices from the billing product list and handles
 * the purchase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Billing;
using CameraTools;
using DG.Tweening;
using Fencing.ActionService;
using Fencing.Ticket;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.NotificationSystem;
using DraviBex.Serialization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Modules;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using DraviBex.Utils;
using S;
using UI.Sources;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

namespace Fencing
{
    /// <summary>
    /// Acts as the screen controller that CampaignMMXContext binds to. The view calls its
    /// [BindableMethod] members, and the event models call back into it through OnItemSelected and
    /// OnEventLoading.
    /// </summary>
    public class CampaignMMXScreen : MonoBehaviour, IScreen, IReturnable
    {
        /// <summary>
        /// Anchored x position of the side panel when it is slid off to the right. The show
        /// animation moves it here before bringing it back in.
        /// </summary>
        private const int RightPosition = 550;

        /// <summary>
        /// Raised after OnScreenEvent has run its own Shown or Hide handling, so listeners see a
        /// screen that has already been updated.
        /// </summary>
        public Action<ScreenEvent> EventScreenStateChanged;

        /// <summary>
        /// Snapshot of every campaign level state, wrapped for this screen. UpdateLevelStates
        /// replaces it, and the tier and event loaders read it.
        /// </summary>
        private List<CampaignLevelState> _levelStates = new List<CampaignLevelState>();

        /// <summary>
        /// Tier view models keyed by tier. They are the same objects held in _viewModel.Tiers, so
        /// both lookups reach one instance.
        /// </summary>
        private Dictionary<CampaignTier, CampaignMMXTier> _tiers = new Dictionary<CampaignTier, CampaignMMXTier>();

        /// <summary>
        /// Every event model created across all tiers. ResetAnimations and PostMessageinit walk
        /// this list, and UpdateEvents adds to it whenever it cannot reuse an existing model.
        /// </summary>
        private List<CampaignMMXEventModel> _events = new List<CampaignMMXEventModel>();

        [Dependency("Opponent")]
        private AISportsman _opponent;

        [Dependency]
        private SharedTime _sharedTime;

        [Dependency]
        private Gui _gui;

        [Dependency]
        private CityGrid _cityGrid;

        [Dependency]
        private SharedLogicCore _sharedLogic;

        [Dependency]
        private DefinitionsComponent _defs;

        [Dependency]
        private SportsmenRoom _sportsmenRoom;

        [Dependency]
        private CommandProcessor _commandProcessor;

        [Dependency]
        private LocalizationData _localization;

        [Dependency]
        private GameBBMediator _gameBbMediator;

        [Dependency]
        private LocalizationData _localizationData;

        [Dependency]
        private FencingNotificationManager _fencingNotificationManager;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency]
        private IFencingStats _fencingStats;

        [Dependency]
        private CampaignMessagesManager _campaignMessagesManager;

        [Dependency]
        private ActionQueueService _actionQueueService;

        [Dependency]
        private SafeAreaManager _safeAreaManager;

        [Dependency]
        private GameSessionData _sessionData;

        [Dependency]
        private IBilling _billing;

        [Dependency]
        private PushNotificationsTracker _pushNotifications;

        [Dependency]
        private DelayedInvokingSystem _delayedInvokingSystem;

        [Dependency]
        private TicketPopupExecuter _ticketPopupExecuter;

        [SerializeField]
        private RectTransform _sidePanel;

        [SerializeField]
        private CanvasGroup _canvasGroup;

        [SerializeField]
        private PianoControl _pianoControl;

        [SerializeField]
        private Animator _ticketAnimator;

        [SerializeField]
        private Image _lockUiImage;

        [SerializeField]
        private float _scrollAnimationDuration = 0.5f;

        private CampaignMMXContext _viewModel;

        /// <summary>
        /// Index of the previously selected tier. UpdateTiersVisibility overwrites it with the
        /// current index, so after SelectTier it equals the selected tier, and Prev steps back from
        /// there.
        /// </summary>
        private int _lastSelectedTierIndex;

        private CampaignMMXTier _selectedMMXTier;

        /// <summary>
        /// Normalized horizontal scroll position for each on-screen event of the selected tier,
        /// indexed like EventsOnScreen. CalculateScrollRectPercents rebuilds it in SelectTier, so
        /// any index used here must be valid for the current tier.
        /// </summary>
        private List<float> _scrollRectPercents = new List<float>();

        private Tween _eventScrollTween;

        private int _selectedEventIndex;

        /// <summary>
        /// Set once the ticket popup has opened automatically, so the 5-second timer loop does not
        /// open it again while this component lives.
        /// </summary>
        private bool _isTicketWasShowed;

        /// <summary>
        /// The DOTween sequence currently moving the side panel. ResetSidePanelSequence kills it
        /// before a new one starts.
        /// </summary>
        private Sequence _sequence;

        private bool _isTicketLastChanceUsed;

        /// <summary>
        /// Handle of the TicketTimeCalculate loop. OnScreenShownInternal starts it and
        /// OnScreenHideInternal stops it.
        /// </summary>
        private Coroutine _ticketTimeCoroutine;

        public bool IsLoading { get; set; }

        /// <summary>
        /// Returns the index of the first on-screen event that is either open and not yet passed,
        /// or locked but blocked, and falls back to the last index when there is no such event.
        /// Example: passed, passed, open, locked gives 2; four passed events give 3; an empty list
        /// gives -1.
        /// </summary>
        public int LastUnlockItemIndex
        {
            get
            {
                var lastUnlockItem = _selectedMMXTier.EventsOnScreen.Items
                    .FirstOrDefault(item => (!item.Locked && !item.Passed) || (item.Locked && item.IsBlocked));

                return lastUnlockItem != null
                    ? _selectedMMXTier.EventsOnScreen.IndexOf(lastUnlockItem)
                    : _selectedMMXTier.EventsOnScreen.Count - 1;
            }
        }

        /// <summary>
        /// Returns one position before LastUnlockItemIndex, but never below 0, when the campaign
        /// module reports a newly unlocked event. PostMessageinit passes both indices to
        /// NewLevelUnlockedAction. Example: with the last unlocked event at 3 and a new unlock,
        /// this returns 2.
        /// </summary>
        public int DefaultSelectItemIndex
        {
            get
            {
                var id = LastUnlockItemIndex;

                if (_sharedLogicCore.Context.CampaignModule.IsNewEventUnlocked)
                {
                    id = Math.Max(0, id - 1);
                }

                return id;
            }
        }

        public List<CampaignMMXEventModel> Events => _events;

        [UsedImplicitly]
        private void Awake()
        {
            // Fills the [Dependency] fields from the container. This must run before any line
            // below that touches an injected service.
            ContainerHolder.Container.BuildUp(this);

            _viewModel = new CampaignMMXContext(this);

            // Only the presence of the key is checked, not its value. The first-enter animation
            // flag is therefore true only on the very first Awake ever;
            // SaveFirstEnterEventsAnimState later stores 0 under the same key.
            if (!PlayerPrefs.HasKey("FirstEnterEventsAnim"))
            {
                PlayerPrefs.SetInt("FirstEnterEventsAnim", 1);
                _viewModel.FirstEnterEventsAnim = true;
            }

            GetComponent<UiData.UIRootContext>().SetContext(_viewModel);

            // The piano control gets the view model here. Its OnBecameInactive callback is wired
            // later, in Start.
            _pianoControl.Init(_viewModel);

            // Tier names depend on both the locale and the player's home country, so a change to
            // either one renames every tier.
            _localization.OnChangeLocale += UpdateTiersNames;

            _sharedLogicCore.Context.PlayerIdentity.OnChangePlayerHomeCountry += UpdateTiersNames;

            // Builds every tier and event model before the screen is first shown. The first tier
            // is selected only in Start.
            UpdateData();

            _lockUiImage.gameObject.SetActive(false);
        }

        [UsedImplicitly]
        private void OnDestroy()
        {
            // Stops any running scroll tween so that it cannot write HorizontalScrollFocus after
            // this object is destroyed.
            if (_eventScrollTween != null)
                _eventScrollTween.Kill();

            // Removes the handlers added in Awake and Start so that long-lived services no longer
            // call into a destroyed screen.
            _localization.OnChangeLocale -= UpdateTiersNames;

            _sharedLogicCore.Context.PlayerIdentity.OnChangePlayerHomeCountry -= UpdateTiersNames;

            if (_pianoControl != null)
            {
                _pianoControl.OnBecameInactive -= OnChangedSliderPosition;
            }
        }

        /// <summary>
        /// Runs this screen's own show or hide logic first, then forwards the same event to
        /// EventScreenStateChanged listeners, if there are any.
        /// </summary>
        public void OnScreenEvent(ScreenEvent evt)
        {
            switch (evt)
            {
                case ScreenEvent.Shown:
                    OnScreenShownInternal();
                    break;

                case ScreenEvent.Hide:
                    OnScreenHideInternal();
                    break;
            }

            if (EventScreenStateChanged == null)
                return;

            EventScreenStateChanged(evt);
        }

        private void UpdateTiersNames()
        {
            foreach (var tier in _tiers.Values)
            {
                UpdateTierName(tier);
            }
        }

        private void SaveFirstEnterEventsAnimState()
        {
            _viewModel.FirstEnterEventsAnim = false;
            PlayerPrefs.SetInt("FirstEnterEventsAnim", 0);
            PlayerPrefs.Save();
        }

        /// <summary>
        /// Spreads the selected tier's on-screen events evenly across 0 to 1 by index. Example: 5
        /// events give 0, 0.25, 0.5, 0.75, 1; 0 events leave the list empty.
        /// </summary>
        private void CalculateScrollRectPercents()
        {
            _scrollRectPercents.Clear();
            var count = _selectedMMXTier.EventsOnScreen.Count;
            for (int i = 0; i < count; i++)
            {
                _scrollRectPercents.Add(i / (count - 1f));
            }
        }

        /// <summary>
        /// Called by the piano control with the tier index it stopped on. It returns at once if
        /// that tier is already selected; otherwise it marks the view as animating and records the
        /// previous index before switching.
        /// </summary>
        private void OnChangedSliderPosition(int lastSelectedElement)
        {
            if (_viewModel.SelectedTierIndex == lastSelectedElement)
            {
                return;
            }

            _viewModel.IsInAnim = true;
            _lastSelectedTierIndex = _viewModel.SelectedTierIndex;
            SelectTier(lastSelectedElement);
        }

        /// <summary>
        /// Switches the selected tier. The old tier loses its event selection and keeps its scroll
        /// position. The new tier is shown, the side panel is hidden, any scroll tween is killed,
        /// the scroll percents are rebuilt and the view scrolls to a starting event.
        /// </summary>
        private void SelectTier(int idx)
        {
            if (_selectedMMXTier != null)
            {
                _selectedMMXTier.Events.SelectedItem = null;
                _viewModel.SelectedEvent = null;
                _viewModel.HasSelectedEvent = false;
                _cityGrid.RotateCityCW();
                _selectedMMXTier.IsBeenSelected = true;
                // Stored so that a passed tier reopens at the spot the player left it, instead of
                // at the start.
                _selectedMMXTier.LastScrollPosition = _selectedMMXTier.HorizontalScrollFocus;
                _selectedMMXTier.IsSelected = false;
            }

            _viewModel.SelectedTierIndex = idx;
            _viewModel.Tiers.SelectItem(idx);
            _selectedMMXTier = _viewModel.Tiers.GetItem(idx);
            _selectedMMXTier.IsSelected = true;

            // Because UpdateTiersVisibility first copies SelectedTierIndex, which was just set to
            // idx, into _lastSelectedTierIndex, only the tier at idx ends up visible.
            UpdateTiersVisibility();
            HideSidePanel(true);

            if (_eventScrollTween != null)
                _eventScrollTween.Kill();

            _pianoControl.UpdateSelection();

            // Must run before any scroll below, since ScrollToEventItem reads _scrollRectPercents
            // by index for this tier.
            CalculateScrollRectPercents();
            UpdateTierState(idx);

            // A passed tier goes back to its stored scroll position, or to the start if it was
            // never selected before; any other tier centres on its first actionable event.
            if (_selectedMMXTier.Passed)
            {
                ScrollTo(_selectedMMXTier.IsBeenSelected ? _selectedMMXTier.LastScrollPosition : 0f);
            }
            else
            {
                ScrollToEventItem(LastUnlockItemIndex);
            }

            // The piano selector is hidden only while the first tier is selected and not yet
            // passed.
            _viewModel.ShowPianoSelector = idx != 0 || _selectedMMXTier.Passed;
        }

        /// <summary>
        /// Refreshes a tier's ladder flags and recounts its passed on-screen events from zero.
        /// ShowUnlockLadder reads the selected tier's flags, which are the same object when this
        /// runs from SelectTier.
        /// </summary>
        private void UpdateTierState(int idx)
        {
            var tier = _viewModel.Tiers.GetItem(idx);
            tier.LadderOpened = !tier.Passed && tier.ActiveLadderStep.Opened;
            tier.ShowUnlockLadder = _selectedMMXTier.LadderOpened && !_selectedMMXTier.Passed;

            var collection = tier.EventsOnScreen;
            tier.PassedEvents = 0;
            for (var i = 0; i < collection.Count; i++)
            {
                var item = collection.GetItem(i);
                if (item.EventState == EventState.Passed)
                {
                    tier.PassedEvents++;
                }
            }
        }

        /// <summary>
        /// Clears the Selected flag on every event of every tier and marks which tiers are visible;
        /// see the note in SelectTier on which tiers stay visible.
        /// </summary>
        private void UpdateTiersVisibility()
        {
            var tierIdx = 0;
            _lastSelectedTierIndex = _viewModel.SelectedTierIndex;
            foreach (var viewModelTier in _viewModel.Tiers.Items)
            {
                viewModelTier.IsVisible = tierIdx == _lastSelectedTierIndex || tierIdx == _viewModel.SelectedTierIndex;

                tierIdx++;
                foreach (var eventOnScreen in viewModelTier.Events.Items)
                {
                    eventOnScreen.Selected = false;
                }
            }
        }


        /// <summary>
        /// Makes the first ladder entry the tier's active ladder step and its selected ladder item,
        /// then asks that entry's model to recompute its lock state.
        /// </summary>
        private void SelectLadderLevels(CampaignMMXTier tier)
        {
            if (tier.ActiveLadderStep == null || tier.ActiveLadderStep != tier.Ladder.GetItem(0))
            {
                tier.ActiveLadderStep = tier.Ladder.GetItem(0);
            }

            tier.Ladder.SelectItem(0);

            ((CampaignMMXEventModel)tier.ActiveLadderStep.Model).UpdateLockState();
        }

        /// <summary>
        /// Recomputes each tier's boss and passed flags. A tier counts as passed only when all its
        /// on-screen events are passed and its ladder level is not in the Opened state. First
        /// throws if a tier has no ladder level state.
        /// </summary>
        public void UpdateTiersState()
        {
            foreach (var tier in _viewModel.Tiers.Items)
            {
                var boss = _levelStates.First(x => x.Def.Tier == tier.Def.Tier && x.Def.CampaignSection == CampaignSection.CampaignSectionLadder);
                tier.IsOpenedBoss = boss.EventState == EventState.Opened;
                tier.Passed = tier.PassedEvents == tier.AllEventsNumber && !tier.IsOpenedBoss;
                tier.LadderOpened = !tier.Passed && tier.ActiveLadderStep.Opened;
                tier.ShowUnlockLadder = _selectedMMXTier.LadderOpened && !_selectedMMXTier.Passed;
            }
        }

        /// <summary>
        /// Builds everything from scratch: level states first, because the loaders read them; tiers
        /// next, because LoadEvents indexes _tiers by tier; then events; then the ladder selection
        /// for each tier.
        /// </summary>
        public void UpdateData()
        {
            UpdateLevelStates();
            _viewModel.Tiers.Clear();
            _selectedMMXTier = null;
            LoadTiers();
            LoadEvents();

            for (int i = 0; i < _viewModel.Tiers.Count; i++)
            {
                SelectLadderLevels(_viewModel.Tiers.GetItem(i));
            }
        }

        private void UpdateLevelStates()
        {
            _levelStates = new List<CampaignLevelState>();

            // Collects every level state (the predicate accepts all) into a fresh list. Replacing
            // the list, rather than clearing it, leaves earlier references to the old list
            // unchanged.
            _sharedLogic.Context.CampaignModule.ExecuteForEachLevelState(
                state => true,
                state => _levelStates.Add(new CampaignLevelState(state)),
                true);
        }

        /// <summary>
        /// Lighter refresh used after returning from a match. It reloads level states and updates
        /// the existing models instead of rebuilding tiers, and it does nothing for the MkTower
        /// mode.
        /// </summary>
        public void WarmUpdate(GameMode gameMode)
        {
            if (gameMode == GameMode.MkTower) return;

            UpdateLevelStates();
            var currentTier = GetCurrentTierViewModel();

            UpdateEventsState(currentTier);
            UpdateCurrentTier();
            UpdateTiersState();

            UpdateArrowsTiersVisibility(_lastSelectedTierIndex);
        }

        /// <summary>
        /// Refreshes the given tier's events and also the campaign's current tier, if that is a
        /// different one. A single usedEvents list is shared by both calls.
        /// </summary>
        private void UpdateEventsState(CampaignMMXTier tier)
        {
            var usedEvents = new List<CampaignMMXEventContext>();
            UpdateEvents(tier.Id, usedEvents);

            var currentTier = GetCurrentTierViewModel();
            if (tier.Id != currentTier.Id)
            {
                UpdateEvents(currentTier.Id, usedEvents);
            }
        }

        /// <summary>
        /// Marks one on-screen event of the selected tier as selected and clears the Selected flag
        /// on the others. It can also open the side panel and scroll to the event, instantly when
        /// animatedTime is 0. It does nothing if no tier has been selected yet.
        /// </summary>
        public void SelectEventItem(int eventItemInd, bool showSidePanel = true, bool centerEvent = true, float animatedTime = 0)
        {
            if (_selectedMMXTier == null)
                return;

            _selectedMMXTier.EventsOnScreen.SelectedItem = _selectedMMXTier.EventsOnScreen.GetItem(eventItemInd);

            for (int i = 0; i < _selectedMMXTier.EventsOnScreen.Count; i++)
            {
                var item = _selectedMMXTier.EventsOnScreen.GetItem(i);
                if (item.Selected)
                {
                    item.Selected = false;
                }
            }

            var newSelectedItem = _selectedMMXTier.EventsOnScreen.GetItem(eventItemInd);
            newSelectedItem.Selected = true;
            _selectedMMXTier.EventsOnScreen.SelectItem(eventItemInd);
            _selectedEventIndex = eventItemInd;

            if (showSidePanel)
            {
                ShowSidePlaneForEventItem(eventItemInd);
                _viewModel.HasSelectedEvent = true;
            }

            if (centerEvent)
            {
                ScrollToEventItem(eventItemInd, animatedTime);
            }
        }

        /// <summary>
        /// Does the same recount as UpdateTierState, but for the campaign's current tier as
        /// reported by the campaign module, not for an index.
        /// </summary>
        private void UpdateCurrentTier()
        {
            var tier = GetCurrentTierViewModel();
            tier.LadderOpened = !tier.Passed && tier.ActiveLadderStep.Opened;
            tier.ShowUnlockLadder = _selectedMMXTier.LadderOpened && !_selectedMMXTier.Passed;

            var collection = tier.EventsOnScreen;
            tier.PassedEvents = 0;
            for (var i = 0; i < collection.Count; i++)
            {
                var item = collection.GetItem(i);
                if (item.EventState == EventState.Passed)
                {
                    tier.PassedEvents++;
                }
            }
        }

        private void UpdateTierName(CampaignMMXTier tier)
        {
            tier.Name = GetTierName(tier.Def);
        }

        /// <summary>
        /// Looks up the current tier from the campaign module. The dictionary indexer throws if
        /// that tier was hidden and never loaded.
        /// </summary>
        public CampaignMMXTier GetCurrentTierViewModel()
        {
            var campaignModule = _sharedLogic.Context.CampaignModule;
            var currentTierDef = campaignModule.GetCurrentTierDef();
            return _tiers[currentTierDef.Tier];
        }

        /// <summary>
        /// Creates one tier model for each tier definition that is not hidden. A tier is locked
        /// only when it has a blocker id, that blocker's level state exists, and that state is not
        /// passed; a missing blocker state leaves it unlocked.
        /// </summary>
        private void LoadTiers()
        {
            var campaignModule = _sharedLogic.Context.CampaignModule;
            for (int i = 0; i < _defs.Defs.LevelTiers.Count; i++)
            {
                var def = _defs.Defs.LevelTiers[i];

                if (def.Hidden)
                    continue;


                var levelState = campaignModule.GetLevelState(def.BlockerId);
                var locked = !string.IsNullOrEmpty(def.BlockerId) && levelState != null && levelState.EventState != EventState.Passed;

                // The index i counts hidden definitions too, so both the model index and the Roman
                // numeral (i + 1, for example III when i is 2) follow the definition list, not the
                // visible order.
                var tierModel = new CampaignMMXTier(new CampaignMMXTierModel(this, i))
                {
                    Def = def,
                    Name = GetTierName(def),
                    Icon = def.Icon,
                    Locked = locked,
                    Background = GetCampaignBackgroundId(def),
                    AllEventsNumber = 0,
                    PassedEvents = 0,
                    RomainNumber = RomanNumberConvertor.ToRoman(i + 1)
                };

                // Registered in both the dictionary and the view-model collection; later code
                // reaches a tier through either one.
                _tiers[def.Tier] = tierModel;
                _viewModel.Tiers.Add(tierModel);
            }

            UpdateToolbarVisibility();
        }

        public void UpdateToolbarVisibility()
        {
            var campaignModule = _sharedLogic.Context.CampaignModule;
            int unlockedTierNumber = 0;

            for (var i = 0; i < _viewModel.Tiers.Count; i++)
            {
                var def = _defs.Defs.LevelTiers[i];

                if (def.Hidden)
                    continue;

                var levelState = campaignModule.GetLevelState(def.BlockerId);
                // Uses the same lock rule as LoadTiers.
                var locked = !string.IsNullOrEmpty(def.BlockerId) && levelState != null && levelState.EventState != EventState.Passed;

                if (!locked)
                {
                    unlockedTierNumber += 1;

                    if (unlockedTierNumber > 1)
                    {
                        break;
                    }
                }
            }

            for (var i = 0; i < _viewModel.Tiers.Count; i++)
            {
                _viewModel.Tiers.GetItem(i).ShowToolbar = true;
            }
        }

        /// <summary>
        /// Creates one event model for every level state of the tier and subscribes this screen to
        /// its selection and loading callbacks. Event and tutorial levels go into Events and all
        /// others into Ladder. Only event and ladder-section levels with a level number other than
        /// 0 are counted into EventsOnScreen and the tier's totals.
        /// </summary>
        private void LoadEvents(CampaignTier tier)
        {
            var tierEventsNum = 0;

            foreach (var levelState in _levelStates)
            {
                if (levelState.Def.Tier != tier)
                {
                    continue;
                }

                CampaignMMXEventModel tierEventModel = new CampaignMMXEventModel(levelState, _levelStates,
                    _tiers.ContainsKey(levelState.Def.Tier) ? _tiers[levelState.Def.Tier] : null);
                _events.Add(tierEventModel);
                tierEventModel.OnItemSelected += OnItemSelected;
                tierEventModel.OnEventLoading += OnEventLoading;

                bool isSimple = levelState.Def.CampaignSection == CampaignSection.CampaignSectionEvents;
                bool isTutorial = levelState.Def.CampaignSection == CampaignSection.CampaignSectionTutorial;
                bool isBoss = levelState.Def.CampaignSection == CampaignSection.CampaignSectionLadder;

                if (isSimple || isTutorial)
                {
                    _tiers[levelState.Def.Tier].Events.Add(tierEventModel.ViewModel);

                    // A tutorial whose data has a non-empty OldId raises a notification, and
                    // acting on that notification selects the tutorial item through
                    // OnItemSelected.
                    if (isTutorial && !string.IsNullOrEmpty(levelState.Data.OldId))
                    {
                        var notification = new TutorialAvailableNotification(_defs, levelState.Def);
                        notification.Execute(() => OnItemSelected(tierEventModel.ViewModel));
                    }
                }
                else
                {
                    if (_tiers.ContainsKey(levelState.Def.Tier))
                    {
                        _tiers[levelState.Def.Tier].Ladder.Add(tierEventModel.ViewModel);
                    }
                }

                // Tutorial levels stop here, so they never appear in EventsOnScreen; level 0
                // entries are skipped next.
                if (!isSimple && !isBoss)
                    continue;

                if (levelState.Def.Level == 0)
                    continue;

                tierEventsNum += 1;
                _tiers[levelState.Def.Tier].EventsOnScreen.Add(tierEventModel.ViewModel);
                _tiers[levelState.Def.Tier].AllEventsNumber++;

                if (levelState.EventState == EventState.Passed)
                {
                    _tiers[levelState.Def.Tier].PassedEvents++;
                }
            }
        }

        /// <summary>
        /// Re-syncs one tier's Events and Ladder collections with the current level states. It
        /// reuses the first view model in the matching collection that is not yet in usedEvents and
        /// creates a new model only when none is free; afterwards every entry left unused is
        /// removed.
        /// </summary>
        private void UpdateEvents(CampaignTier tier, List<CampaignMMXEventContext> usedEvents)
        {
            if (_tiers[tier] == null)
                return;

            var mmxTier = _tiers[tier];
            // The blocker lookup uses First, so a blocker id with no matching level state throws
            // here.
            mmxTier.Locked = !string.IsNullOrEmpty(mmxTier.Def.BlockerId) &&
                             _levelStates.First(x => x.Id == mmxTier.Def.BlockerId).EventState != EventState.Passed;
            var tierEventsNum = 0;

            foreach (var levelState in _levelStates)
            {
                CampaignMMXEventModel tierEventModel;

                if (levelState.Def.Tier != tier)
                {
                    continue;
                }

                UiData.Collection<CampaignMMXEventContext> collection = null;
                if (levelState.Def.IsEvent || levelState.Def.IsTutorial)
                {
                    collection = mmxTier.Events;
                }
                else if (levelState.Def.Stage == 0)
                {
                    collection = mmxTier.Ladder;
                }
                else
                {
                    Debug.LogError("Unknown event in MMX Screen: " + levelState.Def.Id);
                    continue;
                }

                var reusableModel = collection.Items.FirstOrDefault(item => !usedEvents.Contains(item));
                if (reusableModel != null)
                {
                    tierEventModel = (CampaignMMXEventModel)reusableModel.Model;
                    // The reused model is initialised again with the new state. Its view model
                    // stays in the collection, so bindings remain attached.
                    tierEventModel.Initialize(levelState, _levelStates, mmxTier);
                }
                else
                {
                    tierEventModel = new CampaignMMXEventModel(levelState, _levelStates, mmxTier);
                    collection.Add(tierEventModel.ViewModel);
                    _events.Add(tierEventModel);
                    tierEventModel.OnItemSelected += OnItemSelected;
                    tierEventModel.OnEventLoading += OnEventLoading;
                }

                usedEvents.Add(tierEventModel.ViewModel);

                if (levelState.Def.IsTutorial && !string.IsNullOrEmpty(levelState.Data.OldId))
                {
                    var notification = new TutorialAvailableNotification(_defs, levelState.Def);
                    notification.Execute(() => OnItemSelected(tierEventModel.ViewModel));
                }

                if (levelState.Def.IsEvent)
                {
                    tierEventsNum += 1;
                }
            }

            // Walks from the end so that removing an entry does not shift the indices still to be
            // checked.
            for (var i = mmxTier.Events.Count - 1; i >= 0; i--)
            {
                if (!usedEvents.Contains(mmxTier.Events.GetItem(i)))
                {
                    mmxTier.Events.Remove(i);
                }
            }

            for (var i = mmxTier.Ladder.Count - 1; i >= 0; i--)
            {
                if (!usedEvents.Contains(mmxTier.Ladder.GetItem(i)))
                {
                    mmxTier.Ladder.Remove(i);
                }
            }

            // Once the collections have been rebuilt, the first ladder entry becomes the active
            // ladder step again.
            SelectLadderLevels(mmxTier);
        }

        private void LoadEvents()
        {
            foreach (var tier in _tiers.Keys)
            {
                LoadEvents(tier);
            }
        }

        /// <summary>
        /// Without a country in the shared queries, the tier's own localized name is used.
        /// Otherwise the tier is named after the first city listed for the player's current country
        /// for that tier.
        /// </summary>
        private string GetTierName(CampaignTierDef tierDef)
        {
            if (string.IsNullOrEmpty(_sharedLogic.Context.Queries.Country))
            {
                return _localizationData.Get(tierDef.Name);
            }

            var playerCountryDef = _sharedLogic.Context.CampaignModule.GetCurrentCountry(tierDef);
            var cityDef = _defs.Defs.Cities.First(x => x.CountryId == playerCountryDef.Id);

            var cityName = _localizationData.Get(cityDef.Name);

            return cityName;
        }

        /// <summary>
        /// Chooses the tier background with the same country rule as GetTierName: the definition's
        /// country id, or the current country's id.
        /// </summary>
        private string GetCampaignBackgroundId(CampaignTierDef tierDef)
        {
            if (string.IsNullOrEmpty(_sharedLogic.Context.Queries.Country))
            {
                return tierDef.CountryId;
            }

            var countryDef = _sharedLogic.Context.CampaignModule.GetCurrentCountry(tierDef);

            return countryDef.Id;
        }

        /// <summary>
        /// Handles a click or notification on an event. An event that is not in the selected tier's
        /// on-screen list, such as a tutorial item, still clears the default city name and rotates
        /// the city, and then returns at the index check.
        /// </summary>
        private void OnItemSelected(CampaignMMXEventContext obj)
        {
            var model = (CampaignMMXEventModel)obj.Model;
            if (model.Tier == null || _selectedMMXTier == null)
            {
                return;
            }

            _viewModel.DefaultCityName = string.Empty;
            _cityGrid.RotateCityCW();
            var selectedEventIndex = _selectedMMXTier.EventsOnScreen.IndexOf(obj);
            if (selectedEventIndex < 0)
            {
                return;
            }

            SelectEventItem(selectedEventIndex, centerEvent: true, animatedTime: _scrollAnimationDuration);
        }

        /// <summary>
        /// Freezes input on the screen and the piano while a level loads, and turns the first-enter
        /// animation flag off for good.
        /// </summary>
        private void OnEventLoading()
        {
            _canvasGroup.interactable = false;
            _pianoControl.SetEnabled(false);
            SaveFirstEnterEventsAnimState();
        }

        /// <summary>
        /// Clears every tier's IsSelected flag, then selects the highest-index unlocked tier, or
        /// tier 0 when all tiers are locked.
        /// </summary>
        private void SelectLastUnlockedTier()
        {
            for (var i = _viewModel.Tiers.Count - 1; i >= 0; i--)
            {
                _viewModel.Tiers.GetItem(i).IsSelected = false;
            }

            for (var i = _viewModel.Tiers.Count - 1; i >= 0; i--)
            {
                if (!_viewModel.Tiers.GetItem(i).Locked)
                {
                    SelectTier(i);
                    return;
                }
            }

            SelectTier(0);
        }

        private void SelectLastOpenedTier()
        {
            SelectTier(_lastSelectedTierIndex);
        }

        /// <summary>
        /// Starts the concentration meta tutorial only while its state is NotPassed_. The common
        /// tutorial actions run in every case.
        /// </summary>
        public void TryToStartMetaTutorial(CampaignMMXEventContext context)
        {
            switch (_sharedLogicCore.Context.TutorialModule.ConcentrationTutorialState)
            {
                case ConcentrationTutorialPassedState.NotPassed_:
                    CampaignTutorialUtils.CydaRioerMetaTutorialStart(_sharedLogicCore, _commandProcessor,
                        _fencingNotificationManager, _actionQueueService, _gui, _fencingStats);
                    break;
                case ConcentrationTutorialPassedState.Passed_:
                    break;
            }

            CampaignTutorialUtils.CommonTutorialActions(_sharedLogicCore, _commandProcessor,
                _fencingNotificationManager);
        }

        #region TiersView

        /// <summary>
        /// The left arrow is hidden only on the first tier; the right arrow is shown only when the
        /// given tier is passed.
        /// </summary>
        private void UpdateArrowsTiersVisibility(int idTier)
        {
            _viewModel.ShowLeftTierArrow = idTier != 0;
            var tier = _viewModel.Tiers.GetItem(idTier);
            _viewModel.ShowRightTierArrow = tier.Passed &&
                                            idTier < _viewModel.Tiers.Count;
        }

        #endregion

        #region Logick



        /// <summary>
        /// Kills any running panel sequence and starts a new, empty one, so that two panel
        /// animations never drive the same position at once.
        /// </summary>
        private void ResetSidePanelSequence()
        {
            if (_sequence != null)
                _sequence.Kill();

            _sequence = DOTween.Sequence();
        }

        private void ShowSidePlaneForEventItem(int eventItemInd)
        {
            PlaySidePanelAnimation(eventItemInd);
        }

        /// <summary>
        /// Slides the panel out to RightPosition over 0.5 s, switches the selected event while the
        /// panel is out of view, then slides it back in over 0.5 s.
        /// </summary>
        private void PlaySidePanelAnimation(int eventItemInd)
        {
            ResetSidePanelSequence();

            _sequence.Append(DOTween.To(() => _sidePanel.anchoredPosition.x, x => { _sidePanel.anchoredPosition = new Vector2(x, _sidePanel.anchoredPosition.y); }, RightPosition, 0.5f));
            _sequence.AppendCallback(() => { _viewModel.SelectedEvent = _selectedMMXTier.EventsOnScreen.GetItem(eventItemInd); });
            // With a safe-area inset on the left, the target also subtracts the recalculated
            // safe-area x. Example: if that x is 30, the target is -70; without an inset it is
            // -15.
            float targetPosition = (_safeAreaManager.SafeArea.xMin > 0) ? -40f - _safeAreaManager.MinMaxRecalculatedSafeAreaValues.Item1.x : -15f; //40px- minus right shadow of panel

            _sequence.Append(DOTween.To(() => _sidePanel.anchoredPosition.x, x => { _sidePanel.anchoredPosition = new Vector2(x, _sidePanel.anchoredPosition.y); }, targetPosition, 0.5f));
            _sequence.Play();
        }

        /// <summary>
        /// When fastHide is true, the panel is tweened out over 0.5 s; otherwise it is moved to
        /// RightPosition at once.
        /// </summary>
        private void HideSidePanel(bool fastHide = false)
        {
            ResetSidePanelSequence();

            if (fastHide)
            {
                _sequence.Append(DOTween.To(() => _sidePanel.anchoredPosition.x, x => { _sidePanel.anchoredPosition = new Vector2(x, _sidePanel.anchoredPosition.y); }, RightPosition, 0.5f));
                _sequence.Play();
            }
            else
            {
                _sidePanel.anchoredPosition = new Vector2(RightPosition, _sidePanel.anchoredPosition.y);
            }
        }

        /// <summary>
        /// Hides the city view, stops the ticket timer loop and drops any queued actions, so
        /// nothing queued while the screen was open runs after it is hidden.
        /// </summary>
        private void OnScreenHideInternal()
        {
            _cityGrid.SetVisible(false, false);
            if (_ticketTimeCoroutine != null)
            {
                StopCoroutine(_ticketTimeCoroutine);
                _ticketTimeCoroutine = null;
            }

            _actionQueueService.ClearActions();
        }

        /// <summary>
        /// Clears the just-unlocked and just-completed markers on the selected tier's on-screen
        /// events once their animations have been queued.
        /// </summary>
        private void ResetCuretTireEventsViewStata()
        {
            for (int i = 0; i < _selectedMMXTier.EventsOnScreen.Count; i++)
            {
                var context = _selectedMMXTier.EventsOnScreen.GetItem(i);
                context.JustUnlocked = false;
                context.JustCompleted = false;
            }
        }

        /// <summary>
        /// Runs as a queued action after the screen is shown. It refreshes tiers and events from
        /// the latest state, then queues, in order: the new-level unlock step, notifications, the
        /// meta tutorial check, more notifications, the arrow update and the ladder flag update,
        /// and finally starts the queue.
        /// </summary>
        private void PostMessageinit()
        {
            UpdateEventsState(_selectedMMXTier);
            UpdateTierState(_lastSelectedTierIndex);
            _cityGrid.TryUpdateMap();

            WarmUpdate(GameMode.Campaign);

            ResetCuretTireEventsViewStata();

            var actualTier = GetCurrentTierViewModel();
            foreach (var eventModel in _events)
            {
                if (eventModel.Tier != actualTier)
                {
                    continue;
                }

                eventModel.UpdateStatus();
            }

            // Clears the actions queued by the refresh calls above before this method builds its
            // own sequence.
            _actionQueueService.ClearActions();

            CheckForOpenedEvents();
            UpdateTiersState();
            _actionQueueService.ClearActions();

            // If the new unlock is in another tier, the unlock is acknowledged at once and the
            // screen moves on to the next tier, scrolled to the start. Otherwise the unlock
            // animation plays in place, using the scroll percents of the default and last unlocked
            // events.
            if (_sharedLogicCore.Context.CampaignModule.IsNewEventUnlocked)
            {
                var tier = GetCurrentTierViewModel();
                if (tier.Id != _selectedMMXTier.Id)
                {
                    _commandProcessor.ExecuteCommand(new CommandNewLevelAnimationPassed(), null);
                    Next();

                    _actionQueueService.AddAction(new CustomAction(
                        () =>
                        {
                            ScrollTo(0);
                        }
                    ));
                }
                else
                {
                    // Scroll percents are read here, at queue time, so they belong to the tier
                    // selected at this moment.
                    _actionQueueService.AddAction(
                        new NewLevelUnlockedAction(this, DefaultSelectItemIndex,
                            LastUnlockItemIndex, _canvasGroup, _selectedMMXTier,
                            _scrollRectPercents[DefaultSelectItemIndex],
                            _scrollRectPercents[LastUnlockItemIndex],
                            _selectedMMXTier.EventsOnScreen));
                }
            }

            _actionQueueService.AddAction(new NotificationAction());

            _actionQueueService.AddAction(new CustomAction<CampaignMMXEventContext>(
                this.TryToStartMetaTutorial,
                _selectedMMXTier.EventsOnScreen.GetItem(LastUnlockItemIndex)
            ));

            _actionQueueService.AddAction(new NotificationAction());

            _actionQueueService.AddAction(new CustomAction(
                () =>
                {
                    UpdateArrows(_lastSelectedTierIndex);
                }
            ));

            _actionQueueService.AddAction(new CustomAction(
                () =>
                {
                    _selectedMMXTier.ShowUnlockLadder = _selectedMMXTier.LadderOpened && !_selectedMMXTier.Passed;
                }
            ));

            _actionQueueService.StartActions();
        }

        /// <summary>
        /// Resets the screen for display: it re-enables input, copies the ticket price range
        /// settings, selects a tier, refreshes the ticket state and shows the city. It may also
        /// show a defeat warning before queuing PostMessageinit and starting the ticket timer loop.
        /// </summary>
        private void OnScreenShownInternal()
        {
            IsLoading = false;
            _canvasGroup.interactable = true;
            _viewModel.AIState = (int)_opponent.BrainMode;

            _viewModel.TicketHardFromValue = _sharedLogicCore.ConstantSettings.TicketHardFromValue;
            _viewModel.TicketHardToValue = _sharedLogicCore.ConstantSettings.TicketHardToValue;
            _viewModel.TicketSoftFromValue = _sharedLogicCore.ConstantSettings.TicketSoftFromValue;
            _viewModel.TicketSoftToValue = _sharedLogicCore.ConstantSettings.TicketSoftToValue;
            _pianoControl.SetEnabled(true);

            ResetAnimations();
            // If the selected tier is the last unlocked one, or no tier is unlocked, the last
            // unlocked tier is selected again; otherwise the previously opened tier is restored.
            if (IsLastUnlockedTier())
            {
                SelectLastUnlockedTier();
            }
            else
            {
                SelectLastOpenedTier();
            }

            UpdateTicketTime();
            _cityGrid.SetVisible(true, true);
            _actionQueueService.ClearActions();
            HasFirstTimeToShowForAnalytics();

            if (_sharedLogicCore.Context.TutorialModule.IsMetaTutorialStepPassed(MetaTutorialCydaRioersFlags.ConcentrationPassed_))
            {
                var eventInfo = _selectedMMXTier.EventsOnScreen
                    .GetItem(DefaultSelectItemIndex).Id;

                // After two or more defeats this session, on a level that does not ignore
                // difficulty warnings, the upgrade warning is shown once. Its callback runs this
                // method again, and by then DefeatMessageAlreadyShowed blocks a second warning.
                if (_sessionData.DefeatCounter >= 2 &&
                    !_sharedLogicCore.Defs.LevelDefsById[eventInfo].IgnoreDifficultyWarning &&
                    !_sessionData.DefeatMessageAlreadyShowed)
                {
                    _sessionData.DefeatMessageAlreadyShowed = true;
                    _campaignMessagesManager.ShowEquipmentUpgradeWarning(
                        () => OnScreenShownInternal(),
                        "make_offer_defeat"
                    );
                    // Returning early leaves the queue and the timer loop unstarted; both start
                    // when the warning's callback runs this method again.
                    return;
                }
                _actionQueueService.AddAction(new NotificationAction());
            }

            _actionQueueService.AddAction(new CustomAction(PostMessageinit));
            _actionQueueService.StartActions();

            // A new loop is started on every show; the hide handler stops the previous one.
            _ticketTimeCoroutine = StartCoroutine(TicketTimeCalculate());
        }

        /// <summary>
        /// Logs the first appearance of the campaign screen, and only when the analytics flag is
        /// unset and the player identity does not report a passed version upgrade.
        /// </summary>
        private void HasFirstTimeToShowForAnalytics()
        {
            var analyticsModule = _sharedLogicCore.Context.AnalyticsModule;
            if (!analyticsModule.HasFirstShowCampaignScreen &&
                !_sharedLogicCore.Context.PlayerIdentity.IsVersionPassedUpgrade)
            {
                _commandProcessor.ExecuteCommand(new CommandHasFirstShowCampaignScreen(), null);
                _fencingStats.LogTutorialBasic(TutorialSteps.FirstShowInCampaignScreen.GetNumberStep());
            }
        }

        /// <summary>
        /// Refreshes each event's availability and clears its animation state, so animations from
        /// an earlier visit do not replay.
        /// </summary>
        private void ResetAnimations()
        {
            foreach (var eventModel in _events)
            {
                eventModel.UpdateAvailabiltyStatus();
                eventModel.ViewModel.AnimationState = CampaignEventAnimationState.None;
            }
        }

        /// <summary>
        /// Returns true when no tier is unlocked or when the selected tier is the highest-index
        /// unlocked tier.
        /// </summary>
        private bool IsLastUnlockedTier()
        {
            CampaignMMXTier lastUnlockedTier = null;
            for (var i = _viewModel.Tiers.Count - 1; i >= 0; i--)
            {
                if (!_viewModel.Tiers.GetItem(i).Locked)
                {
                    lastUnlockedTier = _viewModel.Tiers.GetItem(i);
                    break;
                }
            }

            if (lastUnlockedTier == null)
                return true;

            return lastUnlockedTier.Id == _selectedMMXTier.Id;
        }

        #endregion

        #region Logics

        /// <summary>
        /// Moves the scroll focus to an event. A non-zero duration tweens from the current focus
        /// with an OutQuad ease and replaces any running tween; a duration of 0 jumps straight
        /// there.
        /// </summary>
        private void ScrollToEventItem(int eventItemInd, float animatedTime = 0)
        {
            var horPercent = _scrollRectPercents[eventItemInd];
            if (animatedTime != 0)
            {
                if (_eventScrollTween != null)
                {
                    _eventScrollTween.Kill();
                }

                _eventScrollTween = DOTween.To(value => { _selectedMMXTier.HorizontalScrollFocus = value; }, _selectedMMXTier.HorizontalScrollFocus, horPercent, animatedTime)
                    .SetEase(Ease.OutQuad)
                    .SetAutoKill(true);
            }
            else
            {
                ScrollTo(horPercent);
            }
        }

        private void ScrollTo(float precent)
        {
            _selectedMMXTier.HorizontalScrollFocus = precent;
        }

        /// <summary>
        /// Queues an open-event message for each entry in the selected tier's Events that is open
        /// and not passed, or locked but blocked, the same test LastUnlockItemIndex uses.
        /// </summary>
        private void CheckForOpenedEvents()
        {
            for (int i = 0; i < _selectedMMXTier.Events.Count; i++)
            {
                var ladderEvent = _selectedMMXTier.Events.GetItem(i);
                if ((!ladderEvent.Locked && !ladderEvent.Passed) || (ladderEvent.Locked && ladderEvent.IsBlocked))
                {
                    _campaignMessagesManager.AddEventMessageOpenEventToNotificationQueue(ladderEvent.Id);
                }
            }
        }

        #endregion

        #region ControlView

        private void UpdateArrows(int lastSelectedTierIndex)
        {
            UpdateArrowsTiersVisibility(lastSelectedTierIndex);
        }

        /// <summary>
        /// Clamps the target into the valid range, for example index 5 with five tiers becomes 4.
        /// It refuses the move when every level of the target tier is locked and not blocked.
        /// Otherwise it selects the tier, rebuilds its events with a fresh usedEvents list, focuses
        /// the city on it and updates the arrows.
        /// </summary>
        public void MoveToTier(int tierIndex)
        {
            tierIndex = Mathf.Clamp(tierIndex, 0, _viewModel.Tiers.Count - 1);

            var nextTier = _viewModel.Tiers.GetItem(tierIndex);

            if (
                _levelStates.All(
                    state => (state.Def.Tier != nextTier.Def.Tier) || (state.EventState == EventState.Locked
                                                                       && !_sharedLogicCore.Context.LockerModule
                                                                           .IsBlocked(state.Id))))
            {
                return;
            }

            ClearSelection();
            _lastSelectedTierIndex = _viewModel.SelectedTierIndex;
            SelectTier(tierIndex);

            UpdateEvents(_selectedMMXTier.Id, new List<CampaignMMXEventContext>());

            UpdateTiersVisibility();

            _cityGrid.FocusOn(_selectedMMXTier.Def, true, false, false);
            UpdateArrows(_lastSelectedTierIndex);
            HideSidePanel(true);
        }

        #endregion

        #region Ticket

        /// <summary>
        /// Opens the ticket popup when a ticket is active now or when forced. The old price shown
        /// is twice the parsed price, rounded half away from zero and written into the store's
        /// price text. Example: a price text of 4.99 parsed as 4.99 gives 10, and the digits become
        /// 10; if parsing fails the value stays 0.
        /// </summary>
        private void OpenTicketPopup(bool forced)
        {
            var hasTicket =  _sharedLogicCore.Context.CampaignModule.IsTicketActive(_sharedTime.GetNowDateTime().Ticks);

            if (hasTicket || forced)
            {
                _viewModel.IsTicketPopupOpened = true;
                var ticketPrice = _billing.GetProducts().Find(x => x.sku == IOSBilling.TicketProductId);
                _viewModel.TicketRewardPrice = ticketPrice.price;
                float intPrice = 0;
                // The value is parsed with the invariant culture and only a decimal point allowed;
                // an empty string skips parsing and leaves the value at 0.
                if (string.IsNullOrEmpty(ticketPrice.price_amount_micros)
                    || !float.TryParse(ticketPrice.price_amount_micros, NumberStyles.AllowDecimalPoint,
                        NumberFormatInfo.InvariantInfo,
                        out intPrice))
                {
                    Debug.LogWarning("Failed to parse price of ticket");
                }

                var oldPrice = (float)Math.Round(intPrice * 2, 0, MidpointRounding.AwayFromZero);
                _viewModel.TicketRewardOldPrice =
                    Regex.Replace(ticketPrice.price, @"\d+[.,]?\d*",
                        oldPrice.ToString(NumberFormatInfo.InvariantInfo));
                SetTicketNotification();
            }
        }

        private void SetTicketNotification()
        {
            // The delay passed is the ticket's full active time minus 3600, one hour expressed in
            // seconds.
            _pushNotifications.SendNotification(_pushNotifications.IdsContainer.Get("OfferEndsNotification"),
                "offer_ends_notification",
                _sharedLogicCore.ConstantSettings.TicketFullActiveTime - (int)TimeSpan.FromHours(1).TotalSeconds);
        }

        /// <summary>
        /// Skipped once the ticket is bought. The remaining time is the full active time minus the
        /// time since LastTicketTimestamp, read as ticks. Example: a 24-hour window with 20 hours
        /// elapsed leaves 4 hours, so the timer shows and the popup opens once. When no time is
        /// left and the last chance has not been used, a last-chance popup notification is queued
        /// and the command records it as used.
        /// </summary>
        private void UpdateTicketTime()
        {
            if (!_sharedLogicCore.Context.CampaignModule.IsTicketBought)
            {
                var dayTime = _sharedTime.GetNowDateTime();
                var currentTicketTime = dayTime.Subtract(new DateTime(_sharedLogicCore.Context.CampaignModule.LastTicketTimestamp));
                var ticketTime = TimeSpan.FromSeconds(_sharedLogicCore.ConstantSettings.TicketFullActiveTime) - currentTicketTime;
                if (ticketTime.Ticks > 0)
                {
                    _viewModel.TicketTime = ticketTime.ToDaysPrettyString(_localizationData.GetTimerContainer());
                    _viewModel.IsTicketActive = true;

                    if (!_isTicketWasShowed)
                    {
                        OpenTicketPopup();
                        _ticketAnimator.enabled = true;
                        _isTicketWasShowed = true;
                    }
                }
                else if (!_sharedLogicCore.Context.CampaignModule.IsTicketLastChanceUsed)
                {
                    var ticketPopupNotification = new TicketPopupNotification();
                    ticketPopupNotification.Init(true);
                    _fencingNotificationManager.AddNotification(ticketPopupNotification);

                    _ticketAnimator.enabled = true;
                    _viewModel.TicketTime = _localization.Get("last_chance");

                    _commandProcessor.ExecuteCommand(new CommandSetTicketLastChance() { Used = true }, null);
                }
            }
        }

        /// <summary>
        /// Refreshes the ticket timer every 5 seconds until the coroutine is stopped on hide.
        /// </summary>
        public IEnumerator TicketTimeCalculate()
        {
            while (true)
            {
                UpdateTicketTime();
                yield return new WaitForSeconds(5f);
            }
        }

        /// <summary>
        /// Shared cleanup after success or failure: it removes the failure handler and unlocks the
        /// UI.
        /// </summary>
        private void PurchaseComplete()
        {
            if (_billing.OnPurchaseFail != null)
            {
                _billing.OnPurchaseFail -= PurchaseComplete;
            }

            _lockUiImage.gameObject.SetActive(false);
        }

        /// <summary>
        /// Starts the purchase and shows the lock image to block input until billing reports
        /// success or failure; the handlers below remove themselves.
        /// </summary>
        private void BuyTicket()
        {
            _fencingStats.LogSpecialTicket("Pay");
            _billing.Buy(IOSBilling.TicketProductId);
            _billing.OnPurchaseComplete += ShowTicketReward;
            _billing.OnPurchaseFail += PurchaseComplete;

            _lockUiImage.gameObject.SetActive(true);
        }

        /// <summary>
        /// Grants the ticket only if the completed product is the ticket product. Cleanup runs for
        /// any completed product.
        /// </summary>
        private void ShowTicketReward(string product, bool isSandbox)
        {
            _billing.OnPurchaseComplete -= ShowTicketReward;

            if (product == IOSBilling.TicketProductId)
            {
                _commandProcessor.ExecuteCommand(new CommandBuyTicket(), null);
                CloseTicketPopup();
                _viewModel.IsTicketActive = false;
                _ticketAnimator.enabled = false;
                _fencingNotificationManager.ShowNotifications();
            }

            PurchaseComplete();
        }

        #endregion

        /// <summary>
        /// Moves to the next on-screen event, but only when one exists and it is opened, passed or
        /// blocked.
        /// </summary>
        public void NextEvent()
        {
            if (_selectedEventIndex + 1 > _selectedMMXTier.EventsOnScreen.Count - 1)
            {
                return;
            }

            var nextItem = _selectedMMXTier.EventsOnScreen.GetItem(_selectedEventIndex + 1);
            if (!nextItem.Opened && !nextItem.Passed && !nextItem.IsBlocked)
            {
                return;
            }

            ClearSelection();
            _selectedEventIndex++;
            SelectEventItem(_selectedEventIndex, true, true);
        }

        #region UnityLogick

        [UsedImplicitly]
        private IEnumerator Start()
        {
            // Waits until the end of the first frame before wiring the piano callback and the
            // ticket popup events and selecting the last unlocked tier.
            yield return new WaitForEndOfFrame();
            _pianoControl.OnBecameInactive += OnChangedSliderPosition;
            UpdateTiersVisibility();
            SelectLastUnlockedTier();
            _ticketPopupExecuter.EventOpenPopup += OpenTicketPopup;
            _ticketPopupExecuter.EventClosePopup += CloseTicketPopup;
        }

        /// <summary>
        /// Refreshes the ticket timer on both pause and resume, since the remaining time is
        /// computed from the current clock.
        /// </summary>
        [UsedImplicitly]
        private void OnApplicationPause(bool isPause)
        {
            UpdateTicketTime();
        }

        #endregion

        #region BindableMethods

        /// <summary>
        /// Triggers the room's Left animation and clears the selection. When there is no screen to
        /// return to, it opens the main menu; otherwise it goes back, but not while a level is
        /// loading.
        /// </summary>
        [BindableMethod]
        public void GoBack()
        {
            _sportsmenRoom.Animator.SetTrigger("Left");
            ClearSelection();

            if (!_gui.CanGoBack)
            {
                _gui.Show<MainMenuScreen>(GuiScreenType.Screen, false, true, false);
            }
            else
            {
                if (!IsLoading)
                {
                    _gui.GoBack();
                }
            }
        }

        /// <summary>
        /// Each AI setter changes the opponent's mode and mirrors it into the view model as an
        /// integer, so the bound view reflects the choice.
        /// </summary>
        [BindableMethod]
        public void SetAIOff()
        {
            _opponent.BrainMode = AIMode.Off;
            _viewModel.AIState = (int)_opponent.BrainMode;
        }

        [BindableMethod]
        public void SetAINormal()
        {
            _opponent.BrainMode = AIMode.Normal;
            _viewModel.AIState = (int)_opponent.BrainMode;
        }

        [BindableMethod]
        public void SetAIHard()
        {
            _opponent.BrainMode = AIMode.Hard;
            _viewModel.AIState = (int)_opponent.BrainMode;
        }

        /// <summary>
        /// Hides the panel and clears the selected item of both the Events and the Ladder
        /// collections in every tier. It returns early when there are no tiers or the selected tier
        /// has no active ladder step.
        /// </summary>
        [BindableMethod]
        public void ClearSelection()
        {
            if (_viewModel?.Tiers == null
               || _selectedMMXTier?.ActiveLadderStep == null)
            {
                return;
            }


            HideSidePanel(true);

            _viewModel.SelectedEvent = null;
            _viewModel.HasSelectedEvent = false;

            _cityGrid.RotateCityCW();

            for (var i = 0; i < _viewModel.Tiers.Count; i++)
            {
                var tier = _viewModel.Tiers.GetItem(i);

                tier.Events.SelectItem(-1);
                for (var j = 0; j < tier.Events.Count; j++)
                {
                    tier.Events.GetItem(j).Selected = false;
                }

                tier.Ladder.SelectItem(-1);
                for (var j = 0; j < tier.Ladder.Count; j++)
                {
                    tier.Ladder.GetItem(j).Selected = false;
                }
            }
        }

        /// <summary>
        /// Routed through the popup executer, which Start connected to OpenTicketPopup(bool), with
        /// forced set to false.
        /// </summary>
        [BindableMethod]
        public void OpenTicketPopup()
        {
           _ticketPopupExecuter.OpenPopup(false);
        }

        /// <summary>
        /// The ticket badge stays active after the popup closes unless the last chance has already
        /// been used.
        /// </summary>
        [BindableMethod]
        public void CloseTicketPopup()
        {
            _viewModel.IsTicketPopupOpened = false;
            _ticketAnimator.enabled = false;
            if (_sharedLogicCore.Context.CampaignModule.IsTicketLastChanceUsed)
            {
                _viewModel.IsTicketActive = false;
            }
        }

        /// <summary>
        /// Asks for confirmation first; BuyTicket runs only if the player confirms.
        /// </summary>
        [BindableMethod]
        public void StartBuyTicket()
        {
            MessageBoxScreen.ShowPurchaseConform(true, BuyTicket, null);
        }

        [BindableMethod]
        public void ShowWorld()
        {
            _gui.Show<MapScreen>(GuiScreenType.Screen, false, true, false);
        }

        /// <summary>
        /// MoveToTier clamps the index, so calling this on the last tier keeps the same tier.
        /// </summary>
        [BindableMethod]
        public void Next()
        {
            MoveToTier(_viewModel.SelectedTierIndex + 1);
        }

        /// <summary>
        /// Relies on _lastSelectedTierIndex matching the current tier after SelectTier, so this
        /// moves one tier to the left and does nothing on tier 0.
        /// </summary>
        [BindableMethod]
        public void Prev()
        {
            if (_lastSelectedTierIndex == 0)
            {
                return;
            }

            MoveToTier(_lastSelectedTierIndex - 1);
        }

        /// <summary>
        /// Jumps to the first actionable event of the tier. The side panel opens only when that
        /// event is opened or passed.
        /// </summary>
        [BindableMethod]
        public void OnCupClick()
        {
            var id = LastUnlockItemIndex;

            var currentItem = _selectedMMXTier.EventsOnScreen.GetItem(id);
            SelectEventItem(id, showSidePanel: currentItem.Opened || currentItem.Passed, centerEvent: true,
                animatedTime: _scrollAnimationDuration);
        }

        #endregion

        #region debug

        /// <summary>
        /// Calls to this method are kept only in builds where CAMPAIGN_SCREEN_LOG is defined,
        /// because of the Conditional attribute.
        /// </summary>
        [System.Diagnostics.Conditional("CAMPAIGN_SCREEN_LOG"), System.Diagnostics.DebuggerStepThrough]
        private void Log(string message)
        {
        }

        #endregion
    }
}
