/*
 * Holds the bindable state of a card reward screen: animation state, time scale, button, continue
 * and equipment visibility, and a selectable collection of reward cards. Each public value
 * property reads and writes an underlying Property, so bound views see the changes. Selection
 * changes in the card collection set each card's Selected flag and raise detail or bonus events.
 */
using UiData;

namespace Fencing
{
	internal class CardRewardScreenContext : Context, IModelReference
	{
		public Property<CardRewardScreenAnimationState> AnimatedProperty { get; } = new Property<CardRewardScreenAnimationState>();

		public Property<float> TimeScaleProperty { get; } = new Property<float>();
		
		private readonly Collection<RewardCardContext> _privateCardsProperty = new Collection<RewardCardContext>();

		public Property<bool> isButtonsVisibleProperty { get; } = new Property<bool>();

		public Property<bool> isContinueVisibleProperty { get; } = new Property<bool>();

		public Property<bool> HasBetterEquipmentProperty { get; } = new Property<bool>();

		public Property<bool> IsEquipmentVisibleProperty { get; } = new Property<bool>();

		public CardRewardScreenContext(object model)
		{
			Model = model;
			// The subscription lasts for the life of this context, so every selection change in
			// Cards runs OnSelectionChange. The continue button starts visible.
			Cards.OnSelectionChange += OnSelectionChange;
			isContinueVisible = true;
		}

		/// <summary>
		/// Compares the new SelectedIndex with each card's previous Selected flag, so tapping an
		/// already selected card acts on it instead of only selecting it. Example: cards 0 to 2,
		/// where card 1 is already selected, holds an actual card and is not a bonus, and
		/// SelectedIndex is 1. Card 0 is deselected, card 1 opens its detail view, and the method
		/// returns, which leaves card 2 unchanged. A first tap on card 1 only marks it selected.
		/// </summary>
		private void OnSelectionChange()
		{
			// While BlockInput is set, selection changes leave every card's Selected flag as it
			// was.
			if (BlockInput)
				return;

			for (int i = 0; i < Cards.Count; i++)
			{
				RewardCardContext context = Cards.GetItem(i);
				if (context.Selected && Cards.SelectedIndex == i
				                     && context.CardModel.ActualCard != null
				                     && context.ShowAsBonus == false)
				{
					context.OnEventShowDetailed(context.CardModel.ActualCard.Item.ItemCardState.Id);
					return;
				}
				// A second tap on a selected bonus card raises the bonus event. The card stays
				// selected and the loop goes on.
				if (context.Selected && context.ShowAsBonus && Cards.SelectedIndex == i)
				{
					context.OnEventGetingBonus(context.CardModel);
				}
				context.Selected = Cards.SelectedIndex == i;

			}
		}

		/// <summary>
		/// Hides the buttons and switches to the show animation state, which bound views react to.
		/// </summary>
		public void PlayCardShowAnimation()
		{
			IsButtonsVisible = false;
			AnimatedState = CardRewardScreenAnimationState.Showing;
		}

		public void PlayCardShowBonuseAnimation()
		{
			IsButtonsVisible = false;
			AnimatedState = CardRewardScreenAnimationState.ShowingBonus;
		}

		public CardRewardScreenAnimationState AnimatedState
		{
			get { return AnimatedProperty.GetValue(); }
			set { AnimatedProperty.SetValue(value); }
		}

		public float TimeScale
		{
			get { return TimeScaleProperty.GetValue(); }
			set { TimeScaleProperty.SetValue(value); }
		}
		
		public Collection<RewardCardContext> Cards
		{
			get { return _privateCardsProperty; }
		}

		public bool IsButtonsVisible
		{
			get { return isButtonsVisibleProperty.GetValue(); }
			set { isButtonsVisibleProperty.SetValue(value); }
		}

		public bool isContinueVisible
		{
			get { return isContinueVisibleProperty.GetValue(); }
			set { isContinueVisibleProperty.SetValue(value); }
		}

		public bool HasBetterEquipment {
			get { return HasBetterEquipmentProperty.GetValue(); }
			set { HasBetterEquipmentProperty.SetValue(value); }
		}

		public bool IsEquipmentVisible
		{
			get { return IsEquipmentVisibleProperty.GetValue(); }
			set { IsEquipmentVisibleProperty.SetValue(value); }
		}

		#region IModelReference Members

		public object Model { get; }

		#endregion

		public bool BlockInput { get; set; }
	}
}
