/*
 * Holds the cards, state and bonus tags of a reward screen, shows them in a CardRewardScreen
 * popup, and converts them to and from the saved notification form. Data arrives either live,
 * through the list overload of AddRewardCardsNotification, or from a saved command through the
 * other overload, which rebuilds each card. Serialize writes the reverse form, and Execute hands
 * the completion callback to the screen.
 */
using DraviBex.NotificationSystem;
using System;
using DraviBex.UI;
using System.Collections.Generic;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Entity;
using UnityDI;

namespace Fencing
{
	public class RewardCardsNotification : INotificationBase
	{
		[Dependency]
		private SharedLogicCore _sharedLogicCore;
		[Dependency]
		private Gui _gui;

		private List<Card> _cards;
		private S.RewardScreenState _state;
		private List<string> _bonusTags;

		public RewardCardsNotification()
		{
			ContainerHolder.Container.BuildUp(this);
			_cards = new List<Card>();
		}

		public void AddRewardCardsNotification(List<Card> cards, S.RewardScreenState state, List<string> bonusTags)
		{
			_bonusTags = bonusTags;
			// The caller's list itself is stored, not a copy, so a later call to the saved-form
			// overload clears and refills that same list.
			_cards = cards;
			_state = state;
		}

		public void AddRewardCardsNotification(S.CommandGetRewardCardsNotification serialized)
		{
			// When _cards is null, as after the list overload was given null, the saved data is
			// ignored entirely and state and tags stay unchanged.
			if (_cards != null)
			{
				_cards.Clear();
				foreach (var card in serialized.rewardCards)
				{
					var softMoneyCard = card.softMoneyCard ?? card.softMoneyCard;
					var hardMoneyCard = card.hardMoneyCard ?? card.hardMoneyCard;
					ItemCard userItemCard = null;
					if (card.itemCardState != null)
					{
						// Item cards are rebuilt from only their Id and Quantity; money cards are
						// taken over as saved.
						userItemCard = new ItemCard(_sharedLogicCore, card.itemCardState.Id, card.itemCardState.Quantity);
					}

					Card newCard = new Card(userItemCard,
						hardMoneyCard,
						softMoneyCard);

					_cards.Add(newCard);
				}
				_state = serialized.rewardScreenState;
				_bonusTags = serialized.BonusTags;
			}
		}

		public object Serialize()
		{
			var serialized = new S.CommandGetRewardCardsNotification();
			foreach (var card in _cards)
			{
				var item = (card.Item != null) ? card.Item.ItemCardState : null;
				// Soft money is always written as in-game money and hard money as real money, with
				// value the only other field kept.
				var softCard = (card.Soft != null) ? new S.MoneyCard()
				{
					value = card.Soft.value,
					moneyType = S.MoneyType.MoneyTypeIngame
				} : null;
				var hardCard = (card.Hard != null) ? new S.MoneyCard()
				{
					value = card.Hard.value,
					moneyType = S.MoneyType.MoneyTypeReal
				} : null;

				serialized.rewardCards.Add(new S.CardState()
				{
					itemCardState = item,
					hardMoneyCard = hardCard,
					softMoneyCard = softCard
				});
			}
			serialized.rewardScreenState = _state;
			// Null bonus tags add nothing to the saved command.
			if (_bonusTags != null)
			{
				serialized.BonusTags.AddRange(_bonusTags);
			}
			return new S.NotificationContainer()
			{
				CommandGetRewardCardsNotification = serialized
			};
		}

		public void Execute(Action onExecuted)
		{
			var screen = _gui.Show<CardRewardScreen>(GuiScreenType.Popup);
			screen.ShowCards(_cards, onExecuted, _bonusTags, _state);
		}
	}
}
