/*
 * Forwards popup open and close requests to the subscribers of its two actions and does nothing
 * when there are none. It logs a special ticket stat each time the campaign module reports that
 * the ticket popup is unlocked. Dependencies are injected in Start before it subscribes, and the
 * handler is removed on destroy.
 */
using System;
using JetBrains.Annotations;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using UnityDI;
using UnityEngine;

namespace Fencing.Ticket
{
	public class TicketPopupExecuter : MonoBehaviour
	{
		public Action<bool> EventOpenPopup;
		public Action EventClosePopup;
		
		[Dependency] private IFencingStats _fencingStats;
		[Dependency] private SharedLogicCore _sharedLogicCore;
		[Dependency] private SharedTime _sharedTime;
		
		[UsedImplicitly]
		private void Start()
		{
			ContainerHolder.Container.BuildUp(this);

			_sharedLogicCore.Context.CampaignModule.EventTicketPopupUnlocked += LogOpen;
		}

		private void OnDestroy()
		{
			if (_sharedLogicCore.Context.CampaignModule.EventTicketPopupUnlocked != null)
			{
				_sharedLogicCore.Context.CampaignModule.EventTicketPopupUnlocked -= LogOpen;
			}
		}

		public void LogOpen()
		{
			_fencingStats.LogSpecialTicket("Show");
		}
		
		public void OpenPopup(bool forced)
		{
			if (EventOpenPopup == null)
				return;

			EventOpenPopup(forced);
		}

		public void ClosePopup()
		{
			if (EventClosePopup == null)
				return;
			
			EventClosePopup();
		}
	}
}
