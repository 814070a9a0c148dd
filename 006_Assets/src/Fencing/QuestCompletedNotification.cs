/*
 * Shows a reward message box when a quest finishes and, for style-group quests, leads the player
 * to the matching style group on the confirm button. The constructor resolves the quest definition
 * once by id. SetData fills the caption, description and button keys from that definition, and
 * Execute passes the quest's revenue to the revenue screen found on the window. Serialize stores
 * only the quest id, the same value the constructor takes.
 */
using System;
using System.Linq;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using UnityDI;

namespace Fencing
{
	public class QuestCompletedNotification : FencingNotificationBase
	{
		private string _questId;
		private QuestDef _questDef;

		public QuestCompletedNotification(string questId)
		{
			_questId = questId;
			_questDef = DefinitionsComponent.Defs.QuestsById[_questId];
		}

		protected override void SetData()
		{
			// Style-group quests get the fixed key "style_unlocked_shortcut" as caption; every
			// other quest class uses the quest's Name as it stands.
			_messageCaption = _questDef.QuestClass == S.QuestClass.StyleGroupQuest ? "style_unlocked_shortcut" : _questDef.Name;
			// The localized format string receives the localized quest name as {0} and the
			// localized quest description as {1}.
			_messageDescription = string.Format(LocalizationData.Get("quest_notification_description"), LocalizationData.Get(_questDef.Name), LocalizationData.Get(_questDef.Description));
			_buttonA = "unlock_no";
			_buttonB = "unlock_yes";
		}

		public override void Execute(Action onExecuted)
		{
			base.Execute(onExecuted);
			// The window must carry a MessageBoxRevenueScreen component, which is the kind of
			// screen CreateMessageBoxScreen asks for.
			var revenueScreen = _msgWindow.GetComponent<MessageBoxRevenueScreen>();
			revenueScreen.SetRevenue(RevenueDef);
		}

		protected override MessageBoxScreen CreateMessageBoxScreen()
		{
			return MessageBoxRevenueScreen.ShowRevenueMessageBoxScreen("RewardSplashScreen");
		}

		protected override void OnButtonB()
		{
			base.OnButtonB();
			// Only style-group quests open the styles screen, on the first style whose QuestId
			// names this quest.
			if (_questDef.QuestClass == S.QuestClass.StyleGroupQuest)
			{
				_gui.Get<StylesGroupsScreen>().ShowFirstTimeGroup(StyleGroupDef.Id, GuiScreenType.Popup);
			}
		}

		private RevenueDef RevenueDef
		{
			get
			{
				var questDef = DefinitionsComponent.Defs.QuestsById[_questId];
				// LINQ First throws when no revenue has the quest's RevenueId.
				return DefinitionsComponent.Defs.Revenues.First(x => x.Id == questDef.RevenueId);
			}
		}

		private StyleDef StyleGroupDef
		{
			get { return DefinitionsComponent.Defs.Styles.FirstOrDefault(x => x.QuestId == _questId); }
		}

		public override object Serialize()
		{
			return new S.NotificationContainer()
			{
				CommandQuestNotification = new S.CommandQuestNotification()
				{
					QuestId = _questId,
				}
			};
		}
	}
}
