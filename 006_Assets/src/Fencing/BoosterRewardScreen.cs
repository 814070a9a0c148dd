using System;
using System.Collections.Generic;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Entity;
using DraviBex.SharedLogic.Utils;
using DraviBex.UI;
using S;
using UiData;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	/// <summary>
	/// The cards of a package bought revealed one by one, under the package's image, as the battle's reward cards
	/// are; a bonus card is given for an ad watched, or at once while the bonus card booster is on.
	/// </summary>
	internal class BoosterRewardScreen : MonoBehaviour, IScreen
	{
		[Dependency]
		private SharedLogicCore _sharedLogicCore;
		[Dependency]
		private Gui _gui;
		[Dependency]
		private AdsManager _adsManager;
		[Dependency]
		private SharedTime _sharedTime;

		private BoosterRewardScreenContext _viewModel;
		private Action _onComplete;

		private void Awake()
		{
			ContainerHolder.Container.BuildUp(this);
			_viewModel = new BoosterRewardScreenContext(this);
			GetComponent<UIRootContext>().SetContext(_viewModel);
			_viewModel.AnimatedProperty.OnChange += OnAnimationChange;
		}

		private void OnDestroy()
		{
			_viewModel.AnimatedProperty.OnChange -= OnAnimationChange;
		}

		public void Initialize(List<Card> cards, Action onExecuted, RewardScreenState state, string image, List<string> bonusTags)
		{
			_onComplete = onExecuted;
			_viewModel.Image = image;
			_viewModel.IsEquipmentVisible = state != RewardScreenState.ToContinue;
			_viewModel.isContinueVisible = state != RewardScreenState.ToEquipment;
			_viewModel.TimeScale = CardRewardScreen.DefTimeScale;
			_viewModel.Cards.Clear();

			cards.Sort((card, card1) => CardUtils.GetSortPriority(card) - CardUtils.GetSortPriority(card1));
			foreach (var card in cards)
			{
				_viewModel.Cards.Add(new RewardCardModel(card).ViewModel);
			}
			if (bonusTags != null)
			{
				foreach (var tag in bonusTags)
				{
					var bonusCardModel = new RewardCardModel(tag);
					bonusCardModel.ViewModel.EventGetingBonus += GetBonusCard;
					_viewModel.Cards.Add(bonusCardModel.ViewModel);
				}
			}
			_viewModel.PlayCardShowAnimation();
		}

		public void OnScreenEvent(ScreenEvent screenEvent)
		{
		}

		private void OnAnimationChange()
		{
			_viewModel.BlockInput = _viewModel.AnimatedState != CardRewardScreenAnimationState.Waiting;
			if (!_viewModel.BlockInput)
				_viewModel.IsButtonsVisible = true;
		}

		private void GetBonusCard(RewardCardModel cardModel)
		{
			if (_viewModel.BlockInput)
				return;
			cardModel.ViewModel.EventGetingBonus -= GetBonusCard;
			if (_sharedLogicCore.Context.CardDropModule.IsBonusCardBoosterActivated(_sharedTime.GetNowDateTime()))
				GiveBonusCard(cardModel);
			else
				_adsManager.ShowAd(() => GiveBonusCard(cardModel), "rewardedVideo");
		}

		private void GiveBonusCard(RewardCardModel cardModel)
		{
			cardModel.EventCardGenerated += OnBonusCardGenerated;
			cardModel.RecivedBonus();
		}

		private void OnBonusCardGenerated(RewardCardModel cardModel)
		{
			cardModel.EventCardGenerated -= OnBonusCardGenerated;
			_viewModel.PlayCardShowBonuseAnimation();
		}

		[BindableMethod]
		public void OnEquipment()
		{
			if (_viewModel.BlockInput)
				return;
			Hide();
			_gui.Show<CustomizationScreen>(GuiScreenType.Screen, false, true);
		}

		[BindableMethod]
		public void OnContinue()
		{
			if (_viewModel.BlockInput)
				return;
			Hide();
		}

		private void Hide()
		{
			_viewModel.BlockInput = true;
			_gui.Hide<BoosterRewardScreen>(false);
			if (_onComplete != null)
				_onComplete();
		}
	}

	/// <summary>The booster's reveal: the reward cards' reveal and the package's image.</summary>
	internal class BoosterRewardScreenContext : CardRewardScreenContext
	{
		public BoosterRewardScreenContext(object model) : base(model)
		{
		}

		public Property<string> ImageProperty { get; } = new Property<string>();
		public string Image
		{
			get { return ImageProperty.GetValue(); }
			set { ImageProperty.SetValue(value); }
		}
	}
}
