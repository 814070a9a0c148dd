/*
 * Startup task that makes sure the game server can be reached before the queue moves on. When
 * local state is in use, or the network is not in offline mode, it completes at once. Otherwise it
 * sends a time-sync request and listens for connection problems, showing a retry message box that
 * sends the request again. The _completed flag lets only the first completion unsubscribe the
 * handler, hide any open error box, log the event and call OnComplete.
 */
using System;
using DraviBex.ClientConfig;
using DraviBex.Localization;
using DraviBex.ServerClientUtils;
using DraviBex.TaskQueueLib;
using S;
using UnityDI;
using UnityEngine;

namespace Fencing
{
	public class TaskCheckServerConnection : Task
	{
		[Dependency] private RequestQueue _requestQueue;
		[Dependency] private LocalizationData _localization;
		[Dependency] private Config _config;
		[Dependency] private NetworkState _networkState;
		[Dependency] private DraviBex.UI.Gui _gui;
		[Dependency] private IFencingStats _fencingStats;
		private bool _completed;
		private MessageBoxScreen _errorMessageBox;

		public override void Run()
		{
			// The [Dependency] fields are filled here, so none of them may be used before this
			// call.
			ContainerHolder.Container.BuildUp(this);
			
			if (_config.UseLocalState || !_networkState.OfflineMode)
			{
				OnPlayerLogin();
				// Passes nulls straight into the completion handler, so the same cleanup and
				// OnComplete run as after a real response.
				OnRequestCompleted(null, null);
			}
			else
			{
				_requestQueue.OnConnectionProblem += OnConnectionProblem;
				
				Retry();
			}
		}

		private void OnConnectionProblem(S.Response response, Exception exception)
		{
			if (_errorMessageBox == null)
			{
				_errorMessageBox =
					MessageBoxScreen.ShowError("required_online_caption", "required_online_description", "required_online_retry", null, Retry);
				_errorMessageBox.IsAutoHide = true;
			}
		}

		private void OnRequestCompleted(Response response, DataCollection dataCollection)
		{
			if (_completed)
				return;

			_requestQueue.OnConnectionProblem -= OnConnectionProblem;
			
			if (_errorMessageBox != null)
			{
				_gui.Hide(_errorMessageBox.gameObject);
				_errorMessageBox = null;
			}

			_completed = true;
			OnPlayerLogin();
			OnComplete(this);
		}
		
		private void OnRequestFailed(Response response, Exception exception)
		{
			if (response.ResponseCode != ResponseCode.WRONG_REQUEST_SERIAL_NUMBER)
			{
				ShowConnectionFailedMessge(_errorMessageBox, Retry);
			}
		}

		private void Retry()
		{
			_requestQueue.SendRequest(new Request { SyncTime = new SyncTime() }, OnRequestCompleted, null, null, OnRequestFailed);
			// Cleared so that the next connection problem opens a new retry box instead of being
			// ignored.
			_errorMessageBox = null;
		}

		private void OnPlayerLogin()
		{
			_fencingStats.LogEventOnce("CheckServerConnectionCompletedOnce");
		}
		
		public static void ShowConnectionFailedMessge(MessageBoxScreen messageBox, Action retryAction)
		{
			if (messageBox == null)
			{
				messageBox =
					MessageBoxScreen.ShowError("required_online_caption", "required_online_description", "required_online_retry", null,
						retryAction);
				messageBox.IsAutoHide = true;
			}
		}
	}
}
