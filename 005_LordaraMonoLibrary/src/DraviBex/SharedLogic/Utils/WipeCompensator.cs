/*
 * Rebuilds a sportsman state after a wipe. It first walks the passed levels, re-unlocks each one's
 * revenue locker in the LockerModule, and counts the passed multi-stage levels. It then either
 * resets to default levels, or opens styles whose lockers are unlocked and records compensation
 * cards in WipeInfo. Compensation uses the count capped to the largest def, plus property money
 * bonuses. The unlock loop must run first, because style opening reads the locker states it
 * produced.
 */
using System;
using System.Linq;
using DraviBex.SharedLogic.Utils;
using S;

namespace DraviBex.SharedLogic.Utils
{
	public class WipeCompensator
	{
		private readonly SportsmanState _state;
		private readonly SharedLogicCore _sharedLogicCore;
		
        public WipeCompensator(SportsmanState state, SharedLogicCore sharedLogicCore)
		{
			_state = state;
			_sharedLogicCore = sharedLogicCore;
		}
		
        public void Compensate()
        {
            // A fresh WipeInfo is created each call, so compensation lists from an earlier run are
            // dropped.
            _state.WipeInfo = new WipeInfo();

            // determine how many cities we have completed
			var citiesCompleted = 0;
            foreach (var level in _state.Levels)
            {
                if (level.EventState == EventState.Passed)
                {
                    DraviBex.SharedLogic.Defs.CampaignLevelDef levelDef;
                    // An unknown level id throws partway through, after earlier levels have
                    // already unlocked their lockers.
                    if (!_sharedLogicCore.Defs.LevelDefsById.TryGetValue(level.Id, out levelDef))
                    {
                        throw new Exception("Unable to find level def id " + level.Id);
                    }

                    // FirstOrDefault plus ?. means a level with no matching revenue, or a revenue
                    // without a locker, simply unlocks nothing.
                    var revenue = _sharedLogicCore.Defs.Revenues.FirstOrDefault(x => x.Id == levelDef.RevenueId);
                    if (!string.IsNullOrEmpty(revenue?.LockerId))
                    {
                        _sharedLogicCore.Context.LockerModule.Unlock(revenue.LockerId);
                    }
                    if (_sharedLogicCore.Defs.LevelDefsById[level.Id].EventType == CampaignEventType.CampaignEventTypeMultiStage)
                    {
                        citiesCompleted++;
                    }
                }
            }
			
			// if not any cities completed
			// or the tutorial has not been completed
			// then do a full reset
			if (citiesCompleted == 0 || ((_state.TutorialSteps & (1u << 17)) == 0))
			{
				// wipe all 
				_state.Levels.Clear();
            	_state.ReceivedMessageEvents.Clear();
            	_state.UnlockedLockers.Clear();
				// generate new default levels (basically first city)
            	DefaultState.CreateDefaultLevels(_sharedLogicCore.Defs, _state);
				
				// The flag tells callers which path ran: true for the full reset, false for
				// compensation.
				_state.WipeInfo.WipeCompleted = true;
			}
			else
			{
				// otherwise
				// determine the correct index for compensation
            	_state.WipeInfo.WipeCompleted = false;
            	// Max throws on an empty def list. The count is capped, so 7 cities with a highest
            	// def of 5 uses def 5.
            	var maxIndex = _sharedLogicCore.Defs.WipeCompensationDefs.Max(x => x.CitiesCompleted);
            	citiesCompleted = Math.Min(citiesCompleted, maxIndex);
			
			    // open all unlocked styles
				foreach (var styleDef in _sharedLogicCore.Defs.Styles)
	            {
	                // Styles are opened only when their lockers are unlocked, including lockers
	                // unlocked by the level loop above.
	                if (!_sharedLogicCore.Context.LockerModule.IsLocked(styleDef.LockerId))
	                {
	                    _sharedLogicCore.Context.StyleModule.OpenStyle(styleDef.Id);
	                }
	            }
				
				// get the appropriate compensation def
				var wipeCompensationDef = _sharedLogicCore.Defs.WipeCompensationById[citiesCompleted];

				// get any property bonuses
	            var hardBonus = 0;
	            var softBonus = 0;

	            // Bonuses add up across every matching property def. For example, two owned
	            // properties worth 10 and 5 hard give 15.
	            foreach (var ownedPropertyDef in _sharedLogicCore.Defs.WipeCompensationPropertyDefs)
	            {
	                if (_state.OwnedProperty.Contains(ownedPropertyDef.OnwedProperty))
	                {
	                    hardBonus += ownedPropertyDef.Hard;
	                    softBonus += ownedPropertyDef.Soft;
	                }
	            }
				
				// add the main compensation cards - cards/hard/soft
				AddMainCompensation(wipeCompensationDef, hardBonus, softBonus);
				
				// add the additional compensation cards
				AddAdditionalCompensation(wipeCompensationDef);
			}
        }

        /// <summary>
        /// The card slots come first, then the hard money card, then the soft money card. Empty
        /// card ids and zero bonuses add nothing.
        /// </summary>
        private void AddMainCompensation(DraviBex.SharedLogic.Defs.WipeCompensationDef wipeCompensationDef, int hardBonus, int softBonus)
        {
            AddCardInternal(wipeCompensationDef.Card1, wipeCompensationDef.Card1Quantity);
            AddCardInternal(wipeCompensationDef.Card2, wipeCompensationDef.Card2Quantity);
            AddCardInternal(wipeCompensationDef.Card3, wipeCompensationDef.Card3Quantity);
            AddCardInternal(wipeCompensationDef.Card4, wipeCompensationDef.Card4Quantity);
            AddCardInternal(wipeCompensationDef.Card5, wipeCompensationDef.Card5Quantity);

            if (hardBonus != 0)
            {
                _state.WipeInfo.MainCompensation.Add(new CardState
                {
                    hardMoneyCard = new MoneyCard { moneyType = MoneyType.MoneyTypeReal, value = hardBonus }
                });
            }

            if (softBonus != 0)
            {
                _state.WipeInfo.MainCompensation.Add(new CardState
                {
                    softMoneyCard = new MoneyCard { moneyType = MoneyType.MoneyTypeIngame, value = softBonus }
                });
            }
        }

        /// <summary>
        /// All eight slots are tried in order. Slots whose rarity is None, or whose card generation
        /// returns null, add nothing.
        /// </summary>
        private void AddAdditionalCompensation(DraviBex.SharedLogic.Defs.WipeCompensationDef wipeCompensationDef)
        {
            AddCard(wipeCompensationDef.Slot1Rartity, wipeCompensationDef.Slot1Quantity);
            AddCard(wipeCompensationDef.Slot2Rartity, wipeCompensationDef.Slot2Quantity);
            AddCard(wipeCompensationDef.Slot3Rartity, wipeCompensationDef.Slot3Quantity);
            AddCard(wipeCompensationDef.Slot4Rartity, wipeCompensationDef.Slot4Quantity);
            AddCard(wipeCompensationDef.Slot5Rartity, wipeCompensationDef.Slot5Quantity);
            AddCard(wipeCompensationDef.Slot6Rartity, wipeCompensationDef.Slot6Quantity);
            AddCard(wipeCompensationDef.Slot7Rartity, wipeCompensationDef.Slot7Quantity);
            AddCard(wipeCompensationDef.Slot8Rartity, wipeCompensationDef.Slot8Quantity);
        }
		
        private void AddCardInternal(string cardId, int quantity)
        {
            if (string.IsNullOrEmpty(cardId))
            {
                return;
            }
            _state.WipeInfo.MainCompensation.Add(new CardState
            {
                itemCardState = new ItemCardState
                {
                    Id = cardId,
                    Quantity = quantity
                }
            });
        }

        private void AddCard(CardRarity rarity, int quantity)
        {
            if (rarity == CardRarity.None)
            {
                return;
            }

            // Only the generated card's id is kept; the quantity recorded comes from the slot def.
            var card = _sharedLogicCore.Context.CardDropModule.GenerateCardByRarity(rarity, quantity);
            if (card == null)
            {
                return;
            }

            _state.WipeInfo.AdditionalCompensation.Add(new CardState
            {
                itemCardState = new ItemCardState
                {
                    Id = card.Item.ItemCardState.Id,
                    Quantity = quantity
                }
            });
        }
    }
}
