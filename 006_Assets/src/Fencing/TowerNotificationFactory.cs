/*
 * Converts tower events from the shared logic into queued notifications. A win adds a finished
 * message carrying the tower mode, a loss adds a failure message, and completion adds a close
 * message. The constructor subscribes after BuildUp has injected the shared logic, and Dispose
 * removes the same three handlers.
 */
using DraviBex.NotificationSystem;
using System;
using DraviBex.SharedLogic;
using UnityDI;

namespace Fencing
{
	public class TowerNotificationFactory : IDisposable
	{
		[Dependency]
		private SharedLogicCore _sharedLogicCore;

		private NotificationManager _notificationManager;

		public TowerNotificationFactory(NotificationManager notificationManager)
		{
			ContainerHolder.Container.BuildUp(this);
			_notificationManager = notificationManager;
			_sharedLogicCore.Context.MkTowerModule.TowerWon += OnTowerWon;
			_sharedLogicCore.Context.MkTowerModule.TowerLost += OnTowerLost;
			_sharedLogicCore.Context.MkTowerModule.TowerCompleted += OnTowerClose;
		}

		private void OnTowerWon(S.MkTowerMode mode)
		{
			// Of the three handlers, only the win passes the tower mode into its notification.
			_notificationManager.AddNotification(new MkTowerNotificationFirstTimeFinished(S.TowerMessage.TowerFinished, mode));
		}

		private void OnTowerLost(S.MkTowerMode mode)
		{
			// A failure message is added only while the tower module reports that none has been
			// shown yet; this class never sets that flag itself.
			if (!_sharedLogicCore.Context.MkTowerModule.TowerFailNotificationShowed)
			{
				_notificationManager.AddNotification(new MkTowerNotificationFailed(S.TowerMessage.TowerFailed));
			}
		}

		private void OnTowerClose()
		{
			_notificationManager.AddNotification(new MkTowerNotificationClose(S.TowerMessage.TowerClose));
		}

		private void OnFirstTimeEntered()
		{
			_notificationManager.AddNotification(new MkTowerNotificationFirstTimeEntered(S.TowerMessage.TowerFirstTimeEntered));
		}

		public void Dispose()
		{
			_sharedLogicCore.Context.MkTowerModule.TowerWon -= OnTowerWon;
			_sharedLogicCore.Context.MkTowerModule.TowerLost -= OnTowerLost;
			_sharedLogicCore.Context.MkTowerModule.TowerCompleted -= OnTowerClose;
		}
	}
}
