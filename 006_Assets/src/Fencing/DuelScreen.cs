/*
 * Runs the duel search screen. Showing it sets StartAllowed, waits DuelDelay seconds in a
 * coroutine, then either starts a bot duel in offline mode or asks the server for a real opponent.
 * If no opponent is found or the connection drops, it falls back to a bot. A real opponent's
 * cards, power and identity are turned into PvpBotSettings, the same shape the bot generator
 * yields, so both paths end in StartDuelInternal, which equips the AI opponent and launches a PvP
 * battle. StartAllowed on DuelContext is the shared gate: hiding clears it, and the delay handler
 * and StartDuelInternal return early when it is false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.QualitySwitcher;
using DraviBex.Replay;
using DraviBex.ServerClientUtils;
using DraviBex.ServerShared;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Entities;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using DraviBex.Utils;
using S;
using UiData;
using UnityDI;
using UnityEngine;
using Random = System.Random;

namespace Fencing
{
    /// <summary>
    /// Bindable state for the duel screen. Each plain property reads and writes its backing
    /// Property, so UI bound to the Property sees every change; Model refers to the owning screen.
    /// </summary>
    public class DuelContext : Context, IModelReference
    {
        #region Properties

        public Property<bool> StartAllowedProperty { get; } = new Property<bool>();
        public Property<bool> LoadingProperty { get; } = new Property<bool>();

        #endregion

        #region Methods

        public DuelContext(object model)
        {
            Model = model;
        }

        #endregion

        #region Implementation of IModelReference

        public object Model { get; }

        #endregion

        #region ViewModel

        public bool StartAllowed
        {
            get { return StartAllowedProperty.GetValue(); }
            set { StartAllowedProperty.SetValue(value); }
        }

        public bool Loading
        {
            get { return LoadingProperty.GetValue(); }
            set { LoadingProperty.SetValue(value); }
        }

        #endregion
    }

    public class DuelScreen : MonoBehaviour, IScreen
    {
        #region Constants

        /// <summary>
        /// Seconds between the screen being shown and the opponent search or bot duel starting.
        /// </summary>
        private const float DuelDelay = 2.5f;

        #endregion

        #region Fields

        private DuelContext _viewModel;

        [Dependency]
        private Gui _gui;

        [Dependency]
        private GameBBMediator _gameBbMediator;

        [Dependency]
        private SharedLogicCore _sharedLogicCore;

        [Dependency("Player")]
        private Player _player;

        [Dependency("Opponent")]
        private AISportsman _opponent;

        [Dependency]
        private BotGenerator _generator;

        [Dependency]
        private SportsmenRoom _sportsmenRoom;

        [Dependency]
        private CityGrid _cityGrid;

        [Dependency]
        private NetworkState _networkState;

        [Dependency]
        private RequestQueue _requestQueue;

        [Dependency]
        private CommandProcessor _commandProcessor;

        [Dependency]
        private GameSessionData _sessionData;

        [Dependency]
        private IFencingStats _fencingStats;
        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// Pending delay coroutine, kept so StopDuel can stop it; cleared when the delay finishes
        /// on its own.
        /// </summary>
        private IEnumerator _delayEnumerator;

        #region IScreen implementation

        [UsedImplicitly]
        private void Awake()
        {
            // Dependency fields are filled here, before the context is created and bound to the UI
            // root.
            ContainerHolder.Container.BuildUp(this);
            _viewModel = new DuelContext(this);
            GetComponent<UIRootContext>().SetContext(_viewModel);
        }

        /// <summary>
        /// Shown starts the search flow and Hidden tears it down; other events are ignored.
        /// </summary>
        public void OnScreenEvent(ScreenEvent evt)
        {
            switch(evt)
            {
                case ScreenEvent.Shown:
                    StartDuel();
                    break;
                case ScreenEvent.Hidden:
                    StopDuel();
                    break;
            }
        }

        #endregion

        #region Methods

        [BindableMethod]
        public void Cancel()
        {
            // Leaves for the main menu, showing again the player stats screen that StartDuel hid.
            _gui.Hide<DuelScreen>(false);
            _gui.Show<PlayerStatsScreen>(GuiScreenType.Exclusive, false, true);
            _gui.Show<MainMenuScreen>(GuiScreenType.Screen, false, true);
        }

        private void StopDuel()
        {
            _networkState.OnOffline -= OnOffline;
            // Clearing StartAllowed makes DuelDelayCompleted and StartDuelInternal return early if
            // the delay or a server reply completes after hiding.
            _viewModel.StartAllowed = false;
            _viewModel.Loading = false;

            if(_delayEnumerator != null)
                StopCoroutine(_delayEnumerator);
        }

        private void StartDuel()
        {
            // Guards against a second Shown while a search is already running, which would start a
            // second delay coroutine.
            if(_viewModel.StartAllowed) return;

            _viewModel.Loading = true;
            _viewModel.StartAllowed = true;
            _gui.Hide<PlayerStatsScreen>(false);

            _delayEnumerator = StartDuelWithDelay();
            StartCoroutine(_delayEnumerator);
        }

        private IEnumerator StartDuelWithDelay()
        {
            yield return new WaitForSeconds(DuelDelay);
            // Cleared before continuing so a later StopDuel does not try to stop a coroutine that
            // has already finished.
            _delayEnumerator = null;
            DuelDelayCompleted();
        }

        private void DuelDelayCompleted()
        {
            // The screen may have been hidden during the delay.
            if(!_viewModel.StartAllowed) return;

            if(_networkState.OfflineMode)
            {
                StartBotDuel();
            }
            else
            {
                // Subscribed only while the request is in flight, so losing the connection falls
                // back to a bot duel. The response handler and OnOffline both unsubscribe before
                // doing anything else, so only one of them starts a duel.
                _networkState.OnOffline += OnOffline;

                var row = new GetDuelOpponentRequest
                          {
                              Player = FormPlayerState()
                          };
                // When the session's NotRemeberPreviousOpponents flag is set, an empty list is
                // sent instead of the leagues module's previous opponents.
                row.PreviousOpponents.AddRange(_sessionData.NotRemeberPreviousOpponents
                                                   ? new List<int>()
                                                   : _sharedLogicCore.Context.LeaguesModule.PreviousOpponents);

                _requestQueue.SendRequest(new Request
                                          {
                                              GetDuelOpponentRequest = row
                                          },
                                          OnDuelOpponentResponceRecieved);
            }
            // Subscribed on both branches. BattleResult only removes itself, so the subscription
            // lasts until one battle result arrives.
            _gameBbMediator.OnBattleResult += BattleResult;
        }

        private void BattleResult()
        {
            _gameBbMediator.OnBattleResult -= BattleResult;
        }

        private void OnDuelOpponentResponceRecieved(Response response, DataCollection dataCollection)
        {
            // Unsubscribing first stops a disconnect after the reply from also starting a bot
            // duel.
            _networkState.OnOffline -= OnOffline;

            var concreteResponse = CommonSerializer.Deserialize<GetDuelOpponentResponce>(dataCollection.Data);

            // Any result other than PlayerFinded falls back to a generated bot.
            if(concreteResponse.Result == DuelOpponentResult.PlayerFinded)
            {
                StartRealPlayerDuel(concreteResponse);
            }
            else
            {
                StartBotDuel();
            }
        }

        private void OnOffline()
        {
            _networkState.OnOffline -= OnOffline;
            StartBotDuel();
        }

        private void StartRealPlayerDuel(GetDuelOpponentResponce concreteResponse)
        {
            // The opponent is remembered here, before StartDuelInternal checks StartAllowed. It is
            // recorded even if the screen was hidden while the reply was pending.
            _commandProcessor.ExecuteCommand(new CommandRememberDuelOpponent
                                             {
                                                 PlayerId = concreteResponse.Opponent.PlayerId
                                             });

            DuelPlayerState opponentState = concreteResponse.Opponent;

            // AI behaviour is picked from the opponent's power, not from their cards. The chosen
            // settings' style id also gives the school type below.
            var aiSettingsDef = GetAiSettings(opponentState.Power);

            var botSettings = new PvpBotSettings
                              {
                                  CardEffectsContainer = GetCardsEffectsContainer(opponentState),
                                  AiSettingsDef = aiSettingsDef,
                                  Name = opponentState.PlayerName,
                                  CountryFlag = opponentState.CountryBanner,
                                  PresetDef = GetPresetDef(opponentState),
                                  SchoolType = _sharedLogicCore.Defs.StylesByGroupId[aiSettingsDef.IdStyle].SchoolGroupId
                              };

            StartDuelInternal(botSettings);
        }

        /// <summary>
        /// Builds a one-off preset with Id "custom" from the opponent's cards, one card per item
        /// type. Two cards of the same type make Dictionary.Add throw. A missing banner, body,
        /// head, weapon or legs card makes the indexer throw KeyNotFoundException.
        /// </summary>
        private ItemCardPresetDef GetPresetDef(DuelPlayerState opponentState)
        {
            List<DuelCardState> cards = opponentState.DuelCardState;
            Dictionary<ItemCardType, string> itemCardTypes = new Dictionary<ItemCardType, string>();

            foreach(var state in cards)
            {
                ItemCardDef itemCardDef = _sharedLogicCore.Defs.ItemCardsById[state.Id];
                itemCardTypes.Add(itemCardDef.Type, itemCardDef.Id);
            }

            ItemCardPresetDef presetDef = new ItemCardPresetDef
                                          {
                                              Id = "custom",
                                              BannerCardId = itemCardTypes[ItemCardType.Banner],
                                              BodyCardId = itemCardTypes[ItemCardType.Body],
                                              HeadCardId = itemCardTypes[ItemCardType.Head],
                                              WeaponCardId = itemCardTypes[ItemCardType.Weapon],
                                              LegsCardId = itemCardTypes[ItemCardType.Legs]
                                          };

            return presetDef;
        }

        private AISettingsDef GetAiSettings(int power)
        {
            // Maps power to a rating: subtract DuelPowerConstant, halve with integer division and
            // clamp at zero. With a constant of 100, power 500 gives rating 200 and power 50 gives
            // 0.
            int rating = (power - _sharedLogicCore.ConstantSettings.DuelPowerConstant)/2;
            if(rating < 0) rating = 0;
            // Takes the first rating zone whose inclusive Min to Max range contains the rating.
            // Bot settings for that zone's rate are then picked at random.
            var rate = _sharedLogicCore.Defs.RatingZones.Find(x => rating >= x.MinRating && rating <= x.MaxRating);
            var filteredBotSettings = _sharedLogicCore.Defs.PvpBotSettingsDef.Where(x => x.RateId == rate.RateId).ToList();
            // With int arguments Random.Range excludes the upper bound, so the index stays inside
            // the list. An empty list still yields 0, and the access below then throws.
            int index = UnityEngine.Random.Range(0, filteredBotSettings.Count);
            var botSettings = filteredBotSettings[index];
            return _sharedLogicCore.Defs.AISettingsDefsById[botSettings.AiSettingsId];
        }

        /// <summary>
        /// Sums each opponent card's attack, protection and energy, scaled by the rarity
        /// coefficient for the card's rarity and level. A card with Attack 10 and Coef 1.5 adds 15.
        /// The totals are then wrapped with every school bonus off.
        /// </summary>
        private CardsEffectsContainer GetCardsEffectsContainer(DuelPlayerState opponentState)
        {
            List<DuelCardState> opponentCardStates = opponentState.DuelCardState;

            CardEffectsContainer global = new CardEffectsContainer();
            foreach(var cardState in opponentCardStates)
            {
                CardEffectsContainer effectsContainer = new CardEffectsContainer();

                ItemCardDef itemCardDef = _sharedLogicCore.Defs.ItemCardsById[cardState.Id];
                // Level is derived from the card id and the quantity the opponent reported, using
                // the local card effects module.
                int currentLevel = _sharedLogicCore.Context.CardEffectsModule.GetLevelOfCard(new ItemCardState {Id = cardState.Id, Quantity = cardState.Quantity}).Level;
                CardRarityDef cardRarityDef = _sharedLogicCore.Defs.CardsRarity.Find(x => x.Type == itemCardDef.Rarity && x.Level == currentLevel);
                effectsContainer.Attack = itemCardDef.Attack * cardRarityDef.Coef;
                effectsContainer.Protection = itemCardDef.Protection * cardRarityDef.Coef;
                effectsContainer.Energy = itemCardDef.Energy * cardRarityDef.Coef;

                global += effectsContainer;
            }

            CardsEffectsContainer cardsEffectsContainer = new CardsEffectsContainer
                                                          {
                                                              Attack = global.Attack,
                                                              Protection = global.Protection,
                                                              Energy = global.Energy,
                                                              SchoolBonuses = new SchoolBonuses
                                                                              {
                                                                                  Banner = false,
                                                                                  Body = false,
                                                                                  Head = false,
                                                                                  Legs = false,
                                                                                  Weapon = false
                                                                              }
                                                          };

            // Power is not carried over from the per-card sums; it is recomputed here from the
            // totals just assigned.
            cardsEffectsContainer.RecalculatePower();
            return cardsEffectsContainer;
        }

        private void StartBotDuel()
        {
            // The generated bot takes the player's gender; StartDuelInternal also sets the
            // opponent's gender from the player on every path.
            PvpBotSettings botSettings = _generator.GenerateBot(_player.GetGender());
            StartDuelInternal(botSettings);
        }

        private void StartDuelInternal(PvpBotSettings botSettings)
        {
            // Last gate before the battle: a reply or offline event arriving after the screen was
            // hidden stops here.
            if(!_viewModel.StartAllowed) return;
            _viewModel.Loading = false;
            // Both paths use the same fixed level id, and that level def's event type sets the
            // battle mode.
            _gameBbMediator.CurrentLevelId = "facebook_pvp_weak";
            _gameBbMediator.CurrentGameMode = GameMode.Duel;
            CampaignEventType battleType = _sharedLogicCore.Defs.LevelDefsById[_gameBbMediator.CurrentLevelId].EventType;
            _gameBbMediator.SetBattleMode(battleType);
            _opponent.SetGender(_player.GetGender());
            _opponent.ViewModel.Name = botSettings.Name;
            List<ItemCardState> cards = _sharedLogicCore.Context.ItemCardModule.GetCardsByPresetDef(botSettings.PresetDef);
            // Every card from the preset gets quantity 1. The opponent's stats are passed
            // separately as AdditionEffects, built from the settings' effects container.
            cards.ForEach(x =>
                          {
                              x.Quantity = 1;
                          });
            AdditionEffects additionEffects = new AdditionEffects
                                              {
                                                  Attack = botSettings.CardEffectsContainer.Attack,
                                                  Protection = botSettings.CardEffectsContainer.Protection,
                                                  Energy = botSettings.CardEffectsContainer.Energy,
                                                  Power = botSettings.CardEffectsContainer.Power,
                                                  SchoolBonuses = new SchoolBonuses()
                                                                  {
                                                                      Banner = false,
                                                                      Body = false,
                                                                      Head = false,
                                                                      Legs = false,
                                                                      Weapon = false
                                                                  }
                                              };
            _opponent.SetEquipAndEffects(cards, botSettings.AiSettingsDef, botSettings.SchoolType, additionEffects, true);
            _opponent.SetEquipmentCards(cards, true);
            // The banner item comes from the preset's banner card, so PresetDef must name a banner
            // card present in ItemCardsById.
            _opponent.OriginalBehaviourPreset.BannerId = _sharedLogicCore.Defs.ItemCardsById[botSettings.PresetDef.BannerCardId].ItemId;
            _opponent.OriginalBehaviourPreset.CountryId = botSettings.CountryFlag;
            _sportsmenRoom.SetOpponentFlag();

            SportsmanCustomizationAI opponentCustomization = _sportsmenRoom.OpponentCustomization;
            opponentCustomization.SetAnim("Customization");
            opponentCustomization.gameObject.ChangeLayersRecursively("Character");

            // The city view is hidden and this screen is closed before the battle is started.
            _cityGrid.SetVisible(false);
            _gui.Hide<DuelScreen>(false);

            _gameBbMediator.StartPvpBattle(PvpOpponentType.AiFriend);
        }

        /// <summary>
        /// Describes the local player for the server request: equipped card ids and quantities,
        /// identity, current style and power. Power comes from the card effects container for the
        /// equipped cards, converted against owned cards, under the current style's school group.
        /// It is truncated to an int.
        /// </summary>
        private DuelPlayerState FormPlayerState()
        {
            var result = new DuelPlayerState();
            List<ItemCardState> states = _sharedLogicCore.Context.ItemCardModule.EquippedCards;
            foreach(var state in states)
            {
                result.DuelCardState.Add(new DuelCardState
                                         {
                                             Id = state.Id,
                                             Quantity = state.Quantity
                                         });
            }
            result.CountryBanner = _sharedLogicCore.Context.PlayerIdentity.HomeCountry;
            result.PlayerName = _sharedLogicCore.Context.PlayerIdentity.PlayerName;
            result.StyleId = _sharedLogicCore.Context.StyleModule.CurrentStyleId;
            result.PlayerId = _requestQueue.PlayerId;
            StyleDef style = _sharedLogicCore.Defs.Styles.Find(x => x.Id == _sharedLogicCore.Context.StyleModule.CurrentStyleId);
            CardEffectsContainer cardEffectsContainer = _sharedLogicCore.Context.CardEffectsModule.CardsEffectsFactory.GetContainer(_sharedLogicCore.Context.ItemCardModule.EquippedCards.Convert(_sharedLogicCore.Context.ItemCardModule.OwnedCards,_sharedLogicCore),
                                                                                                                                   style.SchoolGroupId);
            result.Power = (int)cardEffectsContainer.Power;

            return result;
        }

        /// <summary>
        /// Calls to this method are dropped unless the DUEL_SCREEN_LOG symbol is defined, and the
        /// debugger steps over it.
        /// </summary>
        [System.Diagnostics.Conditional("DUEL_SCREEN_LOG")]
        [System.Diagnostics.DebuggerStepThrough]
        private void Log(string message)
        {
        }

        #endregion
    }
}
