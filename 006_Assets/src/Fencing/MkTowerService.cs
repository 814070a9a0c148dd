/*
 * Requests tower event data from the server on Awake, then starts or ends the event through
 * shared-logic commands. OnComplete stores the end time and timer flag, issues a start command if
 * the event is neither ended nor started, raises EventDataRecived, and only then marks
 * DataRecived. Each LazyUpdate tick afterwards ends the event once its end time has passed, it is
 * started, and data has arrived. Dispose must be called to unhook the lazy update callback.
 */
using System;
using DraviBex.ServerClientUtils;
using DraviBex.ServerShared;
using DraviBex.SharedLogic.Utils;
using DraviBex.Utils;
using UnityDI;
using UnityEngine;

namespace Fencing
{
  public class MkTowerService : MonoBehaviour, IService, IDisposable
  {

    [Dependency] private RequestQueue _requestQueue;
    [Dependency] private GameSessionData _sessionData;
    [Dependency] private SharedTime _sharedTime;
    [Dependency] private UpdateProvider _updateProvider;
    [Dependency] private DraviBex.SharedLogicClient.CommandProcessor _commandProcessor;
    [Dependency] private DraviBex.SharedLogic.SharedLogicCore _sharedLogicCore;
    [Dependency] private DraviBex.Localization.LocalizationData _localizationData;
    [Dependency] private FencingNotificationManager _fencingNotificationManager;

    public event Action EventDataRecived;

    public DateTime MkEndDateTime { get; private set; }

    public bool ShowTimer { get; private set; }

    public bool DataRecived { get; private set; }

    public bool IsMkTowerEnd
    {
      // Only a negative span counts as ended, so exactly zero time left is still running.
      get { return TimeToMkEnd < TimeSpan.Zero; }
    }

    public string TimeToMkEndText
    {
      get
      {
        // The span is clamped so that a passed end time shows as zero rather than a negative
        // value.
        var ts = TimeToMkEnd >= TimeSpan.Zero ? TimeToMkEnd : TimeSpan.Zero;
        return ts.ToDaysPrettyString(_localizationData.GetTimerContainer());
      }
    }

    public TimeSpan TimeToMkEnd
    {
      get { return MkEndDateTime.Subtract(_sharedTime.GetNowDateTime(false)); }
    }

    public bool IsMkTowerStarted
    {
      get { return _sharedLogicCore.Context.MkTowerModule.IsStarted; }
    }

    public bool ShowMkTower
    {
      get { return IsMkTowerStarted && !IsMkTowerEnd; }
    }

    public bool IsTimerCloser
    {
      get { return DataRecived && ShowMkTower; }
    }

    public void Awake()
    {
      // Injection must come first, because the request and the update hook both use injected
      // fields.
      ContainerHolder.Container.BuildUp(this);
      DataRecived = false;
      _requestQueue.SendRequest(new S.Request {MkTowerRequest = new S.MkTowerRequest()}, OnComplete);
      _updateProvider.LazyUpdate.Add(LazyUpdate);
    }

    public void Dispose()
    {
      _updateProvider.LazyUpdate.Remove(LazyUpdate);
    }

    private void TryEndMkTower()
    {
      if (IsMkTowerEnd && IsMkTowerStarted && DataRecived)
      {
        var cmd = new S.CommandEndTower();
        _commandProcessor.ExecuteCommand(cmd, null);
        _fencingNotificationManager.ShowNotifications();
      }
    }

    private void LazyUpdate()
    {
      TryEndMkTower();
    }

    void OnComplete(S.Response response, S.DataCollection dataCollection)
    {
      try
      {
        var resp = CommonSerializer.Deserialize<S.MkTowerResponse>(dataCollection.Data);
        ShowTimer = resp.ShowTimer;
        // EndDate is read as DateTime ticks.
        MkEndDateTime = new DateTime(resp.EndDate);
        UpdateMkTowerState();
        OnEventDataRecived();
        // This is set after the event fires. Handlers reading DataRecived or IsTimerCloser during
        // EventDataRecived therefore see false, and TryEndMkTower inside UpdateMkTowerState does
        // nothing on this first response.
        DataRecived = true;
      }
      catch (Exception e)
      {
        // If deserializing fails, DataRecived stays false, so LazyUpdate never ends the event.
        Debug.LogError(string.Format("{0} response{1} Data {2}", e, response,
          dataCollection), null);
      }
    }

    private void UpdateMkTowerState()
    {
      if (!IsMkTowerEnd && !_sharedLogicCore.Context.MkTowerModule.IsStarted)
      {
        var cmd = new S.CommandStartTower();
        _commandProcessor.ExecuteCommand(cmd, null);
      }

      TryEndMkTower();
    }

    public void Run()
    {
    }

    protected virtual void OnEventDataRecived()
    {
      EventDataRecived?.Invoke();
    }
  }
}
