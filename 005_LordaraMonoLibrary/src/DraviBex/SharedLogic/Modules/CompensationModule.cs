/*
 * Turns the wipe compensation stored in state into cards in two batches: main compensation first,
 * then additional. Each batch is saved through the card drop module and announced through
 * CompensationCompleted. The main batch uses ToEquipmentAndContinue and the additional batch uses
 * ToContinue. WipeCompleted is set only after both batches, so any later call does nothing.
 */
using System;
using System.Collections.Generic;
using DraviBex.SharedLogic.Entity;
using S;

namespace DraviBex.SharedLogic.Modules
{
	public class CompensationModule
	{
		public event Action<List<Card>, RewardScreenState> CompensationCompleted;

		readonly SharedLogicCore _sharedLogicCore;

		public CompensationModule(SharedLogicCore sharedLogicCore) {
			_sharedLogicCore = sharedLogicCore;
		}

		internal void GiveCompensation() {
			if (!_sharedLogicCore.State.WipeInfo.WipeCompleted) {
				var cards = new List<Card>();

				var wipeInfo = _sharedLogicCore.State.WipeInfo;

				//Main
				foreach (var cardState in wipeInfo.MainCompensation) {
					ItemCard itemCard = null;
					if (cardState.itemCardState != null) {
						itemCard = new ItemCard(_sharedLogicCore, cardState.itemCardState.Id, cardState.itemCardState.Quantity);
					}
					var card = new Card(itemCard, cardState.hardMoneyCard, cardState.softMoneyCard);
					cards.Add(card);
				}
				_sharedLogicCore.Context.CardDropModule.SaveProgress(cards);
				CompensationCompleted?.Invoke(cards, RewardScreenState.ToEquipmentAndContinue);

				
				// Both events receive this same list instance, cleared and refilled here, so a
				// handler that keeps the reference from the first event will later see the
				// additional cards.
				cards.Clear();

				//Additional
				foreach (var cardState in wipeInfo.AdditionalCompensation) {
					ItemCard itemCard = null;
					if (cardState.itemCardState != null) {
						itemCard = new ItemCard(_sharedLogicCore, cardState.itemCardState.Id, cardState.itemCardState.Quantity);
					}
					var card = new Card(itemCard, cardState.hardMoneyCard, cardState.softMoneyCard);

					cards.Add(card);
				}
				_sharedLogicCore.Context.CardDropModule.SaveProgress(cards);
				CompensationCompleted?.Invoke(cards, RewardScreenState.ToContinue);

				_sharedLogicCore.State.WipeInfo.WipeCompleted = true;
			}
		}
	}
}
