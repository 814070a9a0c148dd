/*
 * Schedules one push notification through the injected tracker. The notification id is looked up
 * by name, and the delay comes from the shared constant settings.
 */
using JetBrains.Annotations;
using DraviBex.SharedLogic;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class PlayGameNotificationScheduler : MonoBehaviour
	{
		[Dependency]
		private PushNotificationsTracker _pushNotifications;
		[Dependency]
		private SharedLogicCore _sharedLogicCore;
		[Dependency]
		private IFencingStats _fencingStats;

		[UsedImplicitly]
		private void Awake()
		{
			// Dependencies are filled here, so SetPlayGameNotification is only usable after Awake
			// has run.
			ContainerHolder.Container.BuildUp(this);
		}

		public void SetPlayGameNotification()
		{
			_pushNotifications.SendNotification(_pushNotifications.IdsContainer.Get("PlayGameNotification"), "get_back_notification", _sharedLogicCore.ConstantSettings.PlayGameNotificationDelay, null);
		}
	}
}
