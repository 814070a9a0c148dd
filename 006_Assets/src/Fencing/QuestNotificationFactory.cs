/*
 * Turns quest events from the shared logic into player feedback. Completed non-achievement quests
 * become QuestCompletedNotification entries; reach-event quests get one only once the campaign
 * reports them done. Achievements are reported to the platform achievement service through Unity's
 * Social API on Android with a signed-in user, and are otherwise shown one at a time in an
 * AchievementsPopUp. Progress increments are reported as a percentage on the same Android path.
 * The constructor subscribes to both quest events, and Dispose removes the same handlers.
 */
using DraviBex.NotificationSystem;
using System;
using System.Collections.Generic;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.UI;
using DraviBex.Utils;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class QuestNotificationFactory : IDisposable
	{
		[Dependency]
		private SharedLogicCore _sharedLogicCore;
		[Dependency]
		private Gui _gui;
		[Dependency]
		private AchievementsHolder _achievementsHolder;
		[Dependency]
		private UpdateProvider _updateProvider;
	
		private NotificationManager _notificationManager;
		Queue<QuestDef> _achievementNotificationQueue = new Queue<QuestDef>();
		public QuestNotificationFactory(NotificationManager notificationManager)
		{
			// BuildUp fills the [Dependency] fields, so it has to run before the subscriptions
			// below, which read _sharedLogicCore.
			ContainerHolder.Container.BuildUp(this);
			_notificationManager = notificationManager;
			_sharedLogicCore.Context.QuestModule.OnQuestCompleted += OnQuestCompleted;
			_sharedLogicCore.Context.QuestModule.OnQuestCompletedIncrement += OnQuestCompletedIncrement;
		}

		private void OnQuestCompletedIncrement(string s, int i)
		{
			if (Application.platform == RuntimePlatform.Android && Social.localUser.authenticated)
			{
				var questDef = _sharedLogicCore.Defs.QuestsById[s];
				if (questDef.QuestClass == S.QuestClass.Achievement)
				{
					// Float division keeps partial progress: 3 of 12 gives 3 / 12 * 100 = 25,
					// where integer division would give 0. An Amount of 0 yields infinity or NaN
					// instead of throwing.
					var percent = (float) i / (float) questDef.Amount * 100;
					_achievementsHolder.ReportProgress(questDef.GooglePlayId, percent);
				}
			}
		}

		public void Dispose()
		{
			_sharedLogicCore.Context.QuestModule.OnQuestCompleted -= OnQuestCompleted;
			_sharedLogicCore.Context.QuestModule.OnQuestCompletedIncrement -= OnQuestCompletedIncrement;
		}

		public void OnQuestCompleted(QuestDef questDef)
		{
			if (questDef.QuestType == S.QuestType.ReachEvent)
			{
				if (_sharedLogicCore.Context.CampaignModule.IsEventReachedQuestCompleted(questDef))
				{
				_notificationManager.AddNotification(new QuestCompletedNotification(questDef.Id));
				}
				// Reach-event quests stop here whether or not a notification was added, so they
				// never take the achievement path below.
				return;
			}
			
			if (questDef.QuestClass != S.QuestClass.Achievement)
			{
				_notificationManager.AddNotification(new QuestCompletedNotification(questDef.Id));
			}
			if (questDef.QuestClass == S.QuestClass.Achievement)
			{
				if (Application.platform == RuntimePlatform.Android && Social.localUser.authenticated)
				{
					_achievementsHolder.ReportProgress(questDef.GooglePlayId, 100);
				}
				else
				{
					QueueAchievementNotification(questDef);
				}
			}
		}

		/// <summary>
		/// The head of the queue is the popup on screen. Only an enqueue into an empty queue shows
		/// at once; later quests wait for the close handler.
		/// </summary>
		void QueueAchievementNotification(QuestDef questDef)
		{
			_achievementNotificationQueue.Enqueue(questDef);
			if (_achievementNotificationQueue.Count == 1)
			{
				ShowAchievementNotification(questDef);
			}
		}
	
		void OnAchievementNotificationClosed(AchievementsPopUp popup)
		{
			popup.OnClose -= OnAchievementNotificationClosed;
			// Removes the popup that just closed. Peek then shows the next quest without dequeuing
			// it, so that quest stays at the head until its own popup closes.
			_achievementNotificationQueue.Dequeue();
			if (_achievementNotificationQueue.Count > 0)
			{
				ShowAchievementNotification(_achievementNotificationQueue.Peek());
			}
		}
	
		void ShowAchievementNotification(QuestDef questDef)
		{
			var screen = _gui.Show<AchievementsPopUp>(GuiScreenType.Popup);
			screen.Init(questDef);
			screen.OnClose += OnAchievementNotificationClosed;
		}
	}
}
