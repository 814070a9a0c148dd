/*
 * Wraps one quest's state and definition in a bindable QuestContext and turns player actions on it
 * into commands. Init builds the view model. Shown progress is Completed plus the definition's
 * AmountOffset, the description comes from localized text, and the reward view model comes from
 * the matching revenue definition. Assigning State refreshes the amounts, and Update recomputes
 * cooldown and reward readiness. The bindable methods complete, delete, increment or claim the
 * quest through the CommandProcessor.
 */
using System;
using System.Linq;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogicClient;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogic.Utils;
using UnityDI;
using UnityEngine;
using DraviBex.UI;

namespace Fencing
{
	public class QuestModel
	{
		[UsedImplicitly, Dependency] private SharedLogicCore _sharedLogicCore;
		[UsedImplicitly, Dependency] private SharedTime _sharedTime;
		[UsedImplicitly, Dependency] private CommandProcessor _commandProcessor;
		[UsedImplicitly, Dependency] private Definitions _definitions;
		[UsedImplicitly, Dependency] private LocalizationData _localizationData;
		[UsedImplicitly, Dependency] private Gui _gui;

		/// <summary>
		/// Starts as an empty delegate, so GetRevenue can invoke it when no listener is attached.
		/// </summary>
		public Action<string> OnGetRevenue = delegate { };
		private QuestDef _def;
		private S.QuestState _state;

	    /// <summary>
	    /// Eight hours; GetCooldown counts down from this starting at the state's timestamp.
	    /// </summary>
	    private TimeSpan _questCooldownTime = new TimeSpan(0, 8, 0, 0);

		public QuestModel(S.QuestState state, QuestDef def)
		{
			ContainerHolder.Container.BuildUp(this);
			Init(state, def);
		}

		public QuestModel(string questId)
		{
			ContainerHolder.Container.BuildUp(this);
			Init(_sharedLogicCore.Context.Queries.QuestStates.FirstOrDefault(x => x.Id == questId),
				_sharedLogicCore.Defs.QuestsById[questId] as QuestDef);
		}

		public QuestContext ViewModel { get; private set; }

        public void SetAmount()
        {
            // Runs only for the bonus-equip quest type, before its completion is registered. Each
            // equipped card of the current style's school adds the count of equipped cards of that
            // school, so every entry is the same number. Three matching cards give [3, 3, 3] and
            // Amount 3. NoneStyle and other schools are skipped, and with no match Amount is 0.
            // Unlike Init, no AmountOffset is added.
            if (_def.QuestType == S.QuestType.QuestActivateBonusEquip && !_state.CompleteRegistred)
            {
                var cards = _sharedLogicCore.Context.ItemCardModule.EquippedCardDefs;
                var schools = new System.Collections.Generic.List<int>();
                foreach (var cardDef in cards)
                {
                    if (cardDef.SchoolType == S.StyleSchoolType.NoneStyle || cardDef.SchoolType != _sharedLogicCore.Context.StyleModule.CurrentStyleDef.SchoolGroupId)
                    {
                        continue;
                    }
                    schools.Add(cards.FindAll(x => x.SchoolType == cardDef.SchoolType).Count);
                }
                ViewModel.Amount = schools.Count > 0 ? schools.Max<int>() : 0;
            }
        }

		private void Init(S.QuestState state, QuestDef def)
		{
			var revenueDef = _definitions.Revenues.FirstOrDefault(x => x.Id == def.RevenueId);
			// A missing revenue is only logged, and construction continues.
			if (revenueDef == null)
            {
                Debug.LogError("Can't find revenue for quest = " + def.RevenueId + " quest id = " + state.Id);
            }

			_def = def;
            _state = state;

            // Shown progress is shifted by AmountOffset at both ends: Completed 3, offset 2 and
            // Amount 10 show as 5 of 12.
            ViewModel = new QuestContext(this)
			{
				Id = state.Id,
				Amount = state.Completed + _def.AmountOffset,
				MaxAmount = _def.Amount + _def.AmountOffset,
				Name = _def.Name,
				Description = _def.Description,
				Icon = _def.Icon,
				RequiredLevel = _def.RequiredLevel,
				RevenueUsed = _state.RevenueUsed,
				AchievementLevel = _def.AchievementLevel,
                IsOld = _def.IsOld,
			};
            
			UpdateDescription();

			var revenueModel = new RevenueModel(revenueDef);

			ViewModel.Revenue = revenueModel.ViewModel;
            Update();
		}

		public QuestDef Def
		{
			get { return _def; }
		}

		public void UpdateDescription()
		{
			// ReachLevel texts get the required level, and win-counter and clan quests get the
			// offset target. Any other quest keeps the unformatted Description set in Init.
			if (_def.QuestType == S.QuestType.ReachLevel)
			{
				ViewModel.Description = string.Format(_localizationData.Get(_def.Description), _def.RequiredLevel);
			}
			else if (_def.QuestType == S.QuestType.WinCounter || _def.QuestClass == S.QuestClass.Clan)
			{
				ViewModel.Description = string.Format(_localizationData.Get(_def.Description), _def.Amount + _def.AmountOffset);
			}
		}

		public S.QuestState State
		{
			get { return _state; }
			set
			{
				// MinAmount and FastSet read the old state, so they must come before the
				// assignment. For example, an old Completed of 2 and a new one of 5 give MinAmount
				// 2, FastSet false, and Amount 5 plus the offset.
				ViewModel.MinAmount = _state.Completed;
				ViewModel.FastSet = _state.Completed == value.Completed;
				_state = value;
				ViewModel.Amount = _state.Completed + _def.AmountOffset;
				ViewModel.MaxAmount = _def.Amount + _def.AmountOffset;
			}
		}

		public void Update()
		{
			var cooldown = GetCooldown();
			ViewModel.IsInCooldown = cooldown.Ticks > 0;
			// Readiness compares the raw target to the raw count, with no offset on either side.
			ViewModel.RevenueReady = _def.Amount <= State.Completed;
            ViewModel.Cooldown = TimeSpanUtils.ToDaysPrettyString(cooldown, _localizationData.GetTimerContainer());
		}

		public void IncreaseCompletedAmount(int increment)
		{
			_commandProcessor.ExecuteCommand(new S.CommandIncreaseQuestCompletedNumber { Increment = increment, QuestId = _def.Id });
		}

		public TimeSpan GetCooldown()
		{
			// A zero timestamp means no cooldown. Otherwise the result is eight hours minus the
			// ticks elapsed since the timestamp, so a stamp three hours old leaves five hours.
			// Past eight hours the result is negative, so Update reports no cooldown.
			if (_state.Timestamp == 0)
				return TimeSpan.Zero;

			var res = _questCooldownTime - new TimeSpan(_sharedTime.GetNowDateTime().Ticks - _state.Timestamp);
			return res;
		}

		[UsedImplicitly, BindableMethod]
		public void Complete()
		{
			// Uses the same raw check as RevenueReady; below the target, only an error is logged.
			if (_state.Completed >= _def.Amount)
			{
				_commandProcessor.ExecuteCommand(new S.CommandCompleteQuest { QuestId = _def.Id });
			}
			else
			{
				Debug.LogError("Can't complete quest: _state.Completed < _def.Amount " + _state.Completed + " " + _def.Amount);
			}
		}

		[UsedImplicitly, BindableMethod]
		public void Delete()
		{

			// Asks for confirmation first. The first callback does nothing, and the second sends
			// the delete command.
			MessageBoxScreen.Show(
	"pvp_warning_cuption",
	"pvp_warning_message",
	"cancel_button",
	"pvp_warning_yes",
	delegate { }, () =>
			{
				_commandProcessor.ExecuteCommand(new S.CommandDeleteQuest { QuestId = _def.Id });
			});
		}

		[UsedImplicitly, BindableMethod]
		public void DebugIncrease()
		{
			_commandProcessor.ExecuteCommand(new S.CommandIncreaseQuestCompletedNumber
			{
				QuestId = _def.Id,
				Increment = 1
			});
			// Re-read from the query state after the command, with the offset included, so the
			// check below amounts to Completed reaching the raw Amount.
			ViewModel.Amount = _sharedLogicCore.Context.Queries.QuestStates.First(x => x.Id == _def.Id).Completed + _def.AmountOffset;

			if (ViewModel.Amount >= ViewModel.MaxAmount)
			{
				_commandProcessor.ExecuteCommand(new S.CommandCompleteQuest { QuestId = _def.Id });
			}
		}

		[UsedImplicitly, BindableMethod]
		public void OnClick()
		{
		    var messageBoxDialog = MessageBoxScreen.Show("MessageBoxDuel");
            messageBoxDialog.Setup(_def.Name, _def.Description, "make_offer_cancel", null, () =>
		    {

		    });
            messageBoxDialog.IsAutoHide = true;
		}

		[UsedImplicitly, BindableMethod]
		public void GetRevenue()
		{
			// RevenueUsed is set locally before the command runs. Afterwards, listeners receive
			// the quest id and both screens' achievement indicators are reset from the quest
			// module.
			ViewModel.RevenueUsed = true;
			_commandProcessor.ExecuteCommand(new S.CommandGetQuestRevenue { QuestId = _def.Id });
			OnGetRevenue(_def.Id);
			_gui.Get<PlayerStatsScreen>().HasUnusedAchievements = _sharedLogicCore.Context.QuestModule.HasUnusedAchievements;
			_gui.Get<ProfileTabsScreen>().HasUnusedAchievements = _sharedLogicCore.Context.QuestModule.HasUnusedAchievements;
		}
	}
}
