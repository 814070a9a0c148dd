/*
 * Listens for locker unlocks from five shared-logic sources and queues an unlock notification for
 * each menu button tied to that locker. All sources share one handler. The constructor subscribes
 * it after BuildUp, and Dispose removes it from all five.
 */
using DraviBex.NotificationSystem;
using System;
using System.Linq;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using UnityDI;

namespace Fencing
{
	public class UnlockNotificationFactory : IDisposable
	{
		readonly FencingNotificationManager _notificationManager;
		[Dependency]
		private SharedLogicCore _sharedLogicCore;

		private Definitions Defs
		{
			get { return _sharedLogicCore.Defs; }
		}

		public UnlockNotificationFactory(FencingNotificationManager notificationManager, GameBBMediator gameMediator)
		{
			ContainerHolder.Container.BuildUp(this);

			_sharedLogicCore.Context.CampaignModule.OnLockerUnlocked += LockerUnlocked;
			_sharedLogicCore.Context.ItemCardModule.LockerUnlocked += LockerUnlocked;
			_sharedLogicCore.Context.QuestModule.OnLockerUnlocked += LockerUnlocked;
			_sharedLogicCore.Context.ClubModule.OnLockerUnlocked += LockerUnlocked;
			_sharedLogicCore.Context.PlayerIdentity.OnLockerUnlocked += LockerUnlocked;

			_notificationManager = notificationManager;
		}

		public void Dispose()
		{
			// Dispose does nothing when the shared logic was never injected.
			if (_sharedLogicCore != null)
			{
				_sharedLogicCore.Context.CampaignModule.OnLockerUnlocked -= LockerUnlocked;
				_sharedLogicCore.Context.ItemCardModule.LockerUnlocked -= LockerUnlocked;
				_sharedLogicCore.Context.QuestModule.OnLockerUnlocked -= LockerUnlocked;
				_sharedLogicCore.Context.ClubModule.OnLockerUnlocked -= LockerUnlocked;
				_sharedLogicCore.Context.PlayerIdentity.OnLockerUnlocked -= LockerUnlocked;
			}
		}

		private void LockerUnlocked(string lockerId)
		{
			// Several buttons may share a locker. Each one flagged HasNotification gets its own
			// notification, and a locker raised by two sources is announced twice.
			var buttonsWithThatLocker = Defs.MenuButtons.Where(x => x.LockerId == lockerId);
			foreach (var buttonDef in buttonsWithThatLocker)
			{
				if (buttonDef.HasNotification)
				{
					_notificationManager.AddNotification(new UnlockMenuNotification(buttonDef.Id));
				}
			}
		}
	}
}
