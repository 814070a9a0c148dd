/*
 * After a battle, this screen shows the reward cards. ShowCards sets button visibility from the
 * requested state and sorts the dropped cards. It wraps each card in a RewardCardModel, tracks
 * whether any dropped item beats the equipped one, and appends bonus cards from the tags. It then
 * either plays the show animation or closes at once. Changes in animation state toggle BlockInput.
 * When the animation returns to Waiting, it either grants the bonus card automatically (booster
 * active) or shows the buttons. Otherwise a bonus card arrives through a rewarded ad, then
 * OnSuccessAdd, then CardModelOnCardGenerated. HideScreen closes the screen, runs the completion
 * callback and finishes the battle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using S;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;
using DraviBex.UI;
using Fencing.Popups;
using Fencing.UI.Cards;
using UiData;

namespace Fencing
{
	internal class CardRewardScreen : MonoBehaviour, IScreen
	{
		/// <summary>
		/// Animation speed used while the player clicks during an animation; ResetTimeScale puts
		/// DefTimeScale back.
		/// </summary>
		[SerializeField]
		private float _maxTimeScale;

		/// <summary>
		/// Default animation speed, applied in Awake, at the start of ShowCards and when an
		/// animation ends without a pending bonus.
		/// </summary>
		public const float DefTimeScale = 1.5f;
		
		[Dependency]
		private SharedLogicCore _sharedLogicCore;
		
		[Dependency]
		private Gui _gui;
		
		[Dependency]
		private CommandProcessor _commandProcessor;
		
		[Dependency]
		private GameBBMediator _gameBbMediator;
		
		[Dependency]
		private IFencingStats _fencingStats;
		
		[Dependency]
		private AdsManager _adsManager;

		[Dependency]
		private GameSessionData _gameSessionData;

		[Dependency]
		private SharedTime _sharedTime;

		[Dependency]
		private DelayedInvokingSystem _delayedInvokingSystem;

		[SerializeField]
		private ClickRaycastPopup _clickRaycastPopup;
		
		[SerializeField]
		private GameObject _detailedCardInfoPopup;

		private DetailedCardInfoPopup _cardInfoPopup;

		private CanvasRaycaster _canvasRaycaster;

		/// <summary>
		/// Set to true in OnEquipment while FinishBattle and the switch to CustomizationScreen run.
		/// HideScreen and OnBattlePrepare set it back to false.
		/// </summary>
		public bool TransitionEquipment { get; private set; }

		/// <summary>
		/// Forwards to the view model, which only exists after Awake, so these accessors must not
		/// be used earlier.
		/// </summary>
		public bool IsEquipmentVisible
		{
			get { return _viewModel.IsEquipmentVisible; }
			set { _viewModel.IsEquipmentVisible = value; }
		}

		public bool IsContinueVisible
		{
			get { return _viewModel.isContinueVisible; }
			set { _viewModel.isContinueVisible = value; }
		}

		private CardRewardScreenContext _viewModel;

		private Action _onComplete;

		/// <summary>
		/// Null or empty means no bonus cards are added.
		/// </summary>
		private List<string> _bonusTags;
		
		/// <summary>
		/// Captured in ShowCards. When true, the bonus card is granted automatically after the
		/// animation instead of through an ad.
		/// </summary>
		private bool _bonusCardBooster;

		protected void Awake()
		{
			ContainerHolder.Container.BuildUp(GetType(), this);

			_viewModel = new CardRewardScreenContext(this);
			GetComponent<UIRootContext>().SetContext(_viewModel);
			
			_canvasRaycaster = GetComponent<CanvasRaycaster>();
			_canvasRaycaster.BaseInitialize(_gui.MainCanvas.GetComponent<GraphicRaycaster>());

			// The popup is a child clone with its own canvas, and it starts hidden until
			// ShowDetailsOfCard opens it.
			_cardInfoPopup = DetailsObject(_detailedCardInfoPopup).GetComponent<DetailedCardInfoPopup>();
			_cardInfoPopup.BaseInitialize(_canvasRaycaster);
			_cardInfoPopup.gameObject.SetActive(false);

			_clickRaycastPopup.BaseInitialize(_canvasRaycaster);

			// Both subscriptions are removed in OnDestroy.
			_viewModel.AnimatedProperty.OnChange += OnAnimationChange;
			_gameBbMediator.OnBattlePrepare += OnBattlePrepare;

			TransitionEquipment = false;
			ResetTimeScale();
		}

		private GameObject DetailsObject(GameObject go)
		{
			// Passing false keeps the prefab's local layout under this transform. overrideSorting
			// together with the "Foreground" layer draws the clone above the parent canvas.
			var canvas = Instantiate(go, transform, false);
			canvas.AddComponent<Canvas>();
			canvas.AddComponent<GraphicRaycaster>();
			
			canvas.GetComponent<Canvas>().overrideSorting = true;
			canvas.GetComponent<Canvas>().sortingLayerName = "Foreground";
			return canvas;
		}

		private void OnBattlePrepare()
		{
			TransitionEquipment = false;
		}

		private void ResetTimeScale()
		{
			_viewModel.TimeScale = DefTimeScale;
		}

		private void OnAnimationChange()
		{
			// Showing and ShowingBonus block input. Waiting unblocks it and runs OnAnimationEnd.
			// Any other value throws.
			switch (_viewModel.AnimatedState)
			{
				case CardRewardScreenAnimationState.Waiting:
					_viewModel.BlockInput = false;
					OnAnimationEnd();
					break;
				case CardRewardScreenAnimationState.Showing:
					_viewModel.BlockInput = true;
					break;
				case CardRewardScreenAnimationState.ShowingBonus:
					_viewModel.BlockInput = true;
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		private void OnAnimationEnd()
		{
			// With an active booster, the first card marked ShowAsBonus is granted one frame later
			// with addShowed false, so no "Received" stat is logged. The early return leaves the
			// buttons hidden on this pass.
			RewardCardContext bonusCard = _viewModel.Cards.FirstOrDefault(context => context.ShowAsBonus);
			if (bonusCard != null && _bonusCardBooster)
			{
				_delayedInvokingSystem.ExecutInNextFrame(() => { OnSuccessAdd(bonusCard.CardModel, false); });
				return;	
			}

			_viewModel.IsButtonsVisible = true;
			ResetTimeScale();
		}

		public void Update()
		{
			// Clicking mid-animation speeds it up to _maxTimeScale. Clicks in Waiting change
			// nothing.
			if (Input.GetMouseButtonDown(0) &&
				_viewModel.AnimatedState != CardRewardScreenAnimationState.Waiting)
			{
				_viewModel.TimeScale = _maxTimeScale;
			}
		}

		public void ShowCards(List<Card> cards, Action onComplete, List<string> bonusTags, RewardScreenState state = RewardScreenState.ToEquipmentAndContinue)
		{
			_bonusCardBooster = _sharedLogicCore.Context.CardDropModule.IsBonusCardBoosterActivated(_sharedTime.GetNowDateTime());
			
			_bonusTags = bonusTags;
			// TryToStartMetaTutorial runs after this switch and may hide one of these buttons
			// again, so the order matters.
			switch (state)
			{
				case RewardScreenState.ToEquipmentAndContinue:
					IsEquipmentVisible = true;
					IsContinueVisible = true;
					break;
				case RewardScreenState.ToContinue:
					IsEquipmentVisible = false;
					IsContinueVisible = true;
					break;
				case RewardScreenState.ToEquipment:
					IsEquipmentVisible = true;
					IsContinueVisible = false;
					break;
			}
			TryToStartMetaTutorial();
			ResetTimeScale();

			_viewModel.Cards.Clear();
			
			// Sorts the caller's list in place, ascending by priority. For priorities 3 and 1, the
			// comparison gives 3 - 1 = 2, so the card with priority 1 comes first.
			cards.Sort((card, card1) => CardUtils.GetSortPriority(card) - CardUtils.GetSortPriority(card1));
			_viewModel.HasBetterEquipment = false;
			foreach (var card in cards)
			{
				RewardCardModel rewardCardModel = new RewardCardModel(card);
				
				// CheckBetterEquipment overwrites the flag on each call. Skipping it once the flag
				// is true keeps a later, weaker card from resetting it.
				if (!_viewModel.HasBetterEquipment && card.Item != null)
				{
					var cardState = _sharedLogicCore.Context.ItemCardModule.GetCardStateById(card.Item.ItemCardDef.Id);
					CheckBetterEquipment(card, cardState);
				}
				
				// Only item cards get a details handler.
				if(card.Item != null)
					rewardCardModel.ViewModel.EventShowDetailed += ShowDetailsOfCard;
				
				_viewModel.Cards.Add(rewardCardModel.ViewModel);
			}

			// Tag cards come after the sorted cards. The ad handler is attached only when no
			// booster was active at ShowCards time.
			if (_bonusTags != null && _bonusTags.Count > 0)
			{
				_fencingStats.LogBonusCard("Show");
				foreach (var tag in _bonusTags)
				{
					RewardCardModel tagRewardCardModel = new RewardCardModel(tag);
					tagRewardCardModel.ViewModel.EventShowDetailed += ShowDetailsOfCard;
					_viewModel.Cards.Add(tagRewardCardModel.ViewModel);
					if (_bonusCardBooster == false)
						tagRewardCardModel.ViewModel.EventGetingBonus += WatchAdd;
				}
			}
			
			_onComplete = onComplete;
			// _onComplete is stored before the skip branch, so HideScreen still invokes it when
			// the animation is skipped.
			if (_gameSessionData.SkipCardRewardScreen == false)
				_viewModel.PlayCardShowAnimation();
			else
				HideScreen();
		}

		private void ShowDetailsOfCard(string cardId)
		{
			// An unowned card shows with quantity 0; a fresh Card is built just for the popup.
			int cardCount = 0;
			var cardState = _sharedLogicCore.Context.ItemCardModule.GetCardStateById(cardId);
			if (cardState != null)
				cardCount = cardState.Quantity;

			Card card = new Card(_sharedLogicCore, cardId, cardCount);
			SelectedCardModel selectedCardModel = new SelectedCardModel(card);
			selectedCardModel.RecalculateStats();
			_cardInfoPopup.Show(selectedCardModel.Context);
		}

		/// <summary>
		/// Compares Power truncated to int. For a dropped 12.7 against an equipped 12.3, both
		/// become 12, so the flag is false. With nothing equipped of that type, the flag is true.
		/// </summary>
		private void CheckBetterEquipment(Card card, ItemCardState cardState)
		{
			int power = (int) _sharedLogicCore.Context.CardEffectsModule.CardEffectsFactory.GetContainer(cardState).Power;
			string equippedCardId = _sharedLogicCore.Context.ItemCardModule.GetEquippedCardIdByType(card.Item.ItemCardDef.Type);

			if (equippedCardId != null)
			{
				ItemCardState equippedCardState = CardUtils.GetCardState(equippedCardId,
					_sharedLogicCore.Context.ItemCardModule.OwnedCards, _sharedLogicCore);
				int currPower = (int) _sharedLogicCore.Context.CardEffectsModule.CardEffectsFactory.GetContainer(equippedCardState).Power;
				_viewModel.HasBetterEquipment = power > currPower;
			}
			else
			{
				_viewModel.HasBetterEquipment = true;
			}
		}

		/// <summary>
		/// Ignored while an animation blocks input. The booster is checked again at click time, so
		/// if it has become active since ShowCards the card is granted without an ad.
		/// </summary>
		private void WatchAdd(RewardCardModel cardModel)
		{
			if (_viewModel.BlockInput)
				return;

			if (_sharedLogicCore.Context.CardDropModule.IsBonusCardBoosterActivated(_sharedTime.GetNowDateTime()) == false)
			{
				_fencingStats.LogBonusCard("Play");
				_adsManager.ShowAd(() => OnSuccessAdd(cardModel, true), "rewardedVideo");
			}
			else
				OnSuccessAdd(cardModel, false);
		}

		/// <summary>
		/// addShowed is true only on the ad path. The handler is subscribed before RecivedBonus so
		/// the generation event is not missed.
		/// </summary>
		private void OnSuccessAdd(RewardCardModel cardModel, bool addShowed)
		{
			if (addShowed)
				_fencingStats.LogBonusCard("Received");
			_fencingStats.LogEventReclame("AdditionalCard");
			cardModel.EventCardGenerated += CardModelOnCardGenerated;
			cardModel.RecivedBonus();
			_commandProcessor.ExecuteCommand(new CommandShowBonusCardMessage());
		}

		private void CardModelOnCardGenerated(RewardCardModel cardModel)
		{
			// The handler detaches itself so it runs once per model. It then recomputes
			// HasBetterEquipment from the generated card and plays the bonus animation.
			cardModel.EventCardGenerated -= CardModelOnCardGenerated;
			CheckBetterEquipment(cardModel.CardAdded,
				_sharedLogicCore.Context.ItemCardModule.GetCardStateById(cardModel.CardAdded.Item.ItemCardDef.Id));
			_viewModel.PlayCardShowBonuseAnimation();
			// Clears the current selection, both the card flag and the collection index.
			if (_viewModel.Cards.SelectedItem != null)
			{
				_viewModel.Cards.SelectedItem.Selected = false;
				_viewModel.Cards.SelectedIndex = -1;
			}
		}

		[BindableMethod]
		public void OnEquipment()
		{
			// Ignored during animations. The customization screen is shown before this screen
			// hides.
			if (_viewModel.BlockInput)
				return;
			
			TransitionEquipment = true;
			_gameBbMediator.FinishBattle();
			_gui.Show<CustomizationScreen>(GuiScreenType.Screen, false, true);
			_fencingStats.LogTransitionInEquipment(Transition.OfReward);
			HideScreen();
		}

		[BindableMethod]
		public void OnContinue()
		{
			if (_viewModel.BlockInput)
				return;
			
			HideScreen();
		}

		/// <summary>
		/// BlockInput is set first so clicks during the close are ignored. Then the screen hides,
		/// the callback runs and FinishBattle is called. _onComplete is kept, not cleared.
		/// </summary>
		private void HideScreen()
		{
			_viewModel.BlockInput = true;
			TransitionEquipment = false;

			_gui.Hide<CardRewardScreen>(false);
			if (_onComplete != null)
				_onComplete();
			_gameBbMediator.FinishBattle();
		}

		/// <summary>
		/// All known screen events are no-ops; any unknown value throws.
		/// </summary>
		public void OnScreenEvent(ScreenEvent evt)
		{
			switch (evt)
			{
				case ScreenEvent.INITIALIZE:
				case ScreenEvent.RETURNING_TO_SCREEN:
				case ScreenEvent.Show:
					break;
				case ScreenEvent.Shown:
					break;
				case ScreenEvent.Hide:
					break;
				case ScreenEvent.Hidden:
					break;
				case ScreenEvent.DISPOSED:
					break;
				default:
					throw new ArgumentOutOfRangeException("evt", evt, null);
			}
		}

		/// <summary>
		/// Only the NotPassed_ state starts the meta tutorial; Passed_ and any other state do
		/// nothing.
		/// </summary>
		public void TryToStartMetaTutorial()
		{
			switch (_sharedLogicCore.Context.TutorialModule.ConcentrationTutorialState)
			{
				case ConcentrationTutorialPassedState.Passed_:
					break;
				case ConcentrationTutorialPassedState.NotPassed_:
					CydaRioerMetaTutorialStart();
					break;
			}
		}

		private void OnDestroy()
		{
			_viewModel.AnimatedProperty.OnChange -= OnAnimationChange;
			_gameBbMediator.OnBattlePrepare -= OnBattlePrepare;
		}

		/// <summary>
		/// Acts only while "customizationlocker" is locked. Before "ladder1_group" is passed the
		/// equipment button is hidden; afterwards the continue button is hidden.
		/// </summary>
		public void CydaRioerMetaTutorialStart()
		{
			if (!_sharedLogicCore.Context.LockerModule.IsLocked("customizationlocker"))
				return;
			if (!_sharedLogicCore.Context.CampaignModule.IsEventPassed("ladder1_group"))
				IsEquipmentVisible = false;
			else
				IsContinueVisible = false;
		}
	}
}
