/*
 * Keeps pending local notifications in a list while the app runs and passes them to the Android
 * notification layer only when the app pauses. Start injects dependencies, then treats launch as a
 * resume. On pause, future entries are scheduled and expired ones are dropped and removed through
 * a shared-logic command. On resume, the platform's schedule is read back into the list and
 * cleared there. A new callback id runs a two-step action queue that logs the push as opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Fencing.ActionService;
using JetBrains.Annotations;
using DraviBex.Localization;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using UnityDI;
using UnityEngine;

namespace Fencing
{
  public class PushNotificationsTracker : MonoBehaviour
  {
    [Dependency] private CommandProcessor _commandProcessor;
    [Dependency] private PushNotificationIdsContainer _idsContainer;
    [Dependency] private PlayGameNotificationScheduler _scheduler;
    [Dependency] private IFencingStats _fencingStats;
    [Dependency] private SharedLogicCore _sharedLogicCore;
    [Dependency] private LocalizationData _localizationData;

    private List<PendingNotification> _pendingNotifications;
    private AndroidNotification _notificationImplementation;
    /// <summary>
    /// The last callback id handled, so resuming again after the same tap does not log it twice.
    /// </summary>
    private int _lastPushNotificationId;

    ActionQueueService _actionService;

    public PushNotificationIdsContainer IdsContainer
    {
      get { return _idsContainer; }
    }

    [UsedImplicitly]
    private void Start()
    {
      // The injected fields used below are filled only by this call, so it has to come first.
      ContainerHolder.Container.BuildUp(this);
      _pendingNotifications = new List<PendingNotification>();
      _notificationImplementation = new AndroidNotification();
      InitializeActionService();
      // Restores notifications saved on the previous pause and logs a launch made from a
      // notification.
      OnApplicationPause(false);
    }
    
    /// <summary>
    /// The queue is rebuilt for each callback. The second action reads _lastPushNotificationId when
    /// it runs, not when it is queued. Each action ends by calling ProcessNextAction.
    /// </summary>
    void InitializeActionService()
    {
      _actionService = new ActionQueueService();

      _actionService.AddAction( new CustomAction( () =>
      {
        UnityEngine.Debug.Log("<color=blue>Push notification callback was triggered. Start action service process.</color>");
        _actionService.ProcessNextAction();
      } ) );

      _actionService.AddAction( new CustomAction( () =>
      {
        var content = _sharedLogicCore.Context.AnalyticsModule.GetContentOfPushNotification(_lastPushNotificationId);
        _fencingStats.LogPushEventTrue(content);
        _actionService.ProcessNextAction();
      } ) );
    }

    void OnApplicationPause(bool isPause)
    {
      // Passes true when pausing and false when resuming.
      _notificationImplementation.SetNotificationsEnabled(isPause);
      if (isPause)
      {
        _scheduler.SetPlayGameNotification();
        ScheduleNotifications();
      }
      else
      {
        var id = _notificationImplementation.GetCallbackId();
        // For example, after a tap on notification 3, two resumes log it only once.
        if (id > 0 && id != _lastPushNotificationId)
        {
          _lastPushNotificationId = id;
          InitializeActionService();
          _actionService.StartActions();
        }
        CacheNotifications();
      }
    }

    /// <summary>
    /// The id is registered with analytics, using the Russian text, only if analytics does not
    /// already list it. A send event is logged only when the id is not already pending, so
    /// rescheduling an id replaces its entry without logging again.
    /// </summary>
    public void SendNotification(int id, string idLocalization, long secondsDelay, string addition = null)
    {
      var key = idLocalization;
      var content = _localizationData.Get(key);
      var ruContent = _localizationData.GetRu(key);
      if (addition != null)
        content = string.Format(_localizationData.Get(key), _localizationData.Get(addition));
      if (!_sharedLogicCore.Context.AnalyticsModule.PushNotificationList.Exists(x => x.Id == id))
      {
        var command = new S.CommandAppendPushNotification
        {
          Id = id,
          Content = ruContent
        };
        _commandProcessor.ExecuteCommand(command, null);
      }
      if (!_pendingNotifications.Exists(x => x.Id == id))
      {
        var content1 = _sharedLogicCore.Context.AnalyticsModule.GetContentOfPushNotification(id);
        _fencingStats.LogPushEvent(content1);
      }
      AddNotification(new PendingNotification()
      {
        Id = id,
        Text = content,
        Time = DateTime.Now.AddSeconds(secondsDelay)
      });
    }

    /// <summary>
    /// The list holds at most one entry per id, and a newer entry replaces the older one at the
    /// end.
    /// </summary>
    void AddNotification(PendingNotification pendingNotification)
    {
      if (_pendingNotifications.Exists(x => x.Id == pendingNotification.Id))
      {
        _pendingNotifications.RemoveAll(x => x.Id == pendingNotification.Id);
      }
      _pendingNotifications.Add(pendingNotification);
    }

    public void ClearNotifications()
    {
      _pendingNotifications.Clear();
      _notificationImplementation.ClearNotifications();
    }

    void ScheduleNotifications()
    {
      // Clears the platform schedule first, so only the current list gets scheduled.
      _notificationImplementation.ClearNotifications();
      var now = DateTime.Now;
      // Walking backward lets RemoveAt drop items without shifting the ones not yet visited.
      for (var i = _pendingNotifications.Count - 1; i >= 0; i--)
      {
        var pendingNotification = _pendingNotifications[i];
        if (pendingNotification.Time > now)
        {
          _notificationImplementation.SendNotification(pendingNotification.Id,
            pendingNotification.Text,
            (long) (pendingNotification.Time - now).TotalSeconds);
        }
        else
        {
          _pendingNotifications.RemoveAt(i);
          var command = new S.CommandRemovePushNotification
          {
            Id = pendingNotification.Id
          };
          _commandProcessor.ExecuteCommand(command, null);
        }
      }
      _notificationImplementation.SaveNotifications();
    }

    void CacheNotifications()
    {
      var now = DateTime.Now;
      var scheduledNotifications = _notificationImplementation.GetScheduledNotifications();
      // A null result leaves the pending list unchanged.
      if (scheduledNotifications == null)
        return;
      var notifications = scheduledNotifications.ToList();
      // Only future entries are kept, and AddNotification collapses repeated ids.
      _pendingNotifications.Clear();
      foreach (var pendingNotification in notifications)
        if (pendingNotification.Time > now)
          AddNotification(pendingNotification);
      // The next pause sends these entries again through ScheduleNotifications.
      _notificationImplementation.ClearNotifications();
    }

    /// <summary>
    /// Calls to Log compile away unless PUSH_NOTIFICATION_TRACKER_LOG is defined, and the body is
    /// empty.
    /// </summary>
    [Conditional("PUSH_NOTIFICATION_TRACKER_LOG")]
    [DebuggerStepThrough]
    private void Log(string message, Color color)
    {
    }
  }
}
