/*
 * Notification that opens the ticket popup with a single forced flag. The flag is set directly or
 * restored from its serialized command, and it is written back when serialized.
 */
using Fencing.Ticket;
using DraviBex.NotificationSystem;
using System;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class TicketPopupNotification : INotificationBase
	{
		[Dependency]
		private TicketPopupExecuter _ticketPopupExecuter;

		private bool _forced;

		public TicketPopupNotification()
		{
			
		}

		public void Init(bool forced)
		{
			_forced = forced;
		}

		public void Init(S.CommandTicketPopupExecute serialized)
		{
			_forced = serialized.Forced;
		}
		#region INotificationBase

		public void Execute(Action onExecuted)
		{
			// The executer is resolved when the notification runs. If it resolves to null, the
			// popup is skipped but onExecuted still fires.
			_ticketPopupExecuter = ContainerHolder.Container.Resolve<TicketPopupExecuter>();
			if ( _ticketPopupExecuter != null )
			{
				_ticketPopupExecuter.OpenPopup(_forced);
			}

			onExecuted?.Invoke();
		}

		public object Serialize()
		{
			var serializeData = new S.CommandTicketPopupExecute()
			{
				Forced = _forced
			};

			return new S.NotificationContainer()
			{
				CommandTicketPopupExecute = serializeData
			};
		}

		#endregion INotificationBase
	}
}
