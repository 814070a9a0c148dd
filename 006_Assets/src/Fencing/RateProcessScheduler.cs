/*
 * Listens for campaign event completions and queues a rating notification once several persisted
 * gates all pass. Each completion runs a chain of early exits that read PlayerPrefs keys written
 * by RatingScreen. Calls that get through every gate bump an in-memory counter, and only even
 * counts queue the notification.
 */
using System;
using JetBrains.Annotations;
using DraviBex.NotificationSystem;
using DraviBex.SharedLogic;
using DraviBex.UI;
using UnityDI;
using UnityEngine;
using DG.Tweening;

namespace Fencing
{
  public class RateProcessScheduler : MonoBehaviour
  {
    private const string _firstLevelRateAppearId = "ladder1_group";

    [Dependency]
    private Gui _gui;

    [Dependency]
    private SharedLogicCore _sharedLogicCore;

    [Dependency]
    private FencingNotificationManager _notificationManager = null;

    private bool _isShow;

    public int FightCounter { get; private set; }

    [UsedImplicitly]
    public void Start()
    {
      // Fills the injected fields, so the subscription below must come after BuildUp or
      // _sharedLogicCore would still be null.
      ContainerHolder.Container.BuildUp(this);
      _sharedLogicCore.Context.CampaignModule.OnEventCompleted += this.EventCompleted;
      _isShow = false;
    }

    [UsedImplicitly]
    public void OnDestroy()
    {
      // Removes the handler so the campaign module stops calling back into a destroyed component.
      _sharedLogicCore.Context.CampaignModule.OnEventCompleted -= this.EventCompleted;
    }

    private void EventCompleted(DateTime dateTime)
    {
      this.ProcessRate(dateTime);
    }

    private void ProcessRate(DateTime dateTime)
    {
      // Once the rating screen has been opened twice, it is never offered again.
      if (PlayerPrefs.HasKey("ShowingCounter"))
      {
        var counter = PlayerPrefs.GetInt("ShowingCounter");
        if (counter >= 2)
        {
          return;
        }
      }

      var state = this._sharedLogicCore.Context.CampaignModule.GetLevelState(_firstLevelRateAppearId);

      if (state.EventState != S.EventState.Passed)
      {
        return;
      }

      var showed = PlayerPrefs.GetInt("IsShow", 0);

      if (showed == 1)
      {
        return;
      }

      // With no stored timestamp, GetPrefTimestamp returns now, so the difference is about zero or
      // negative and this gate passes. A timestamp 20 hours ahead gives positive ticks and
      // returns.
      var diff = this.GetPrefTimestamp().Subtract(DateTime.Now);

      if (diff.Ticks > 0)
      {
        return;
      }

      // The counter is not persisted and restarts at zero each run. The first event that passes
      // the gates makes it 1, which is odd and skipped, and the second makes it 2, which shows the
      // notification.
      this.FightCounter++;
      if (this.FightCounter % 2 != 0)
      {
        return;
      }

      this._isShow = true;
      this._notificationManager.AddNotification(new RatingNotification());
    }

    private DateTime GetPrefTimestamp()
    {
      if (!PlayerPrefs.HasKey(RatingScreen.RateTimestampId))
      {
        return DateTime.Now;
      }

      // The stored string is parsed as a long and read with FromBinary, the reverse of the
      // ToBinary write in RatingScreen.Dismiss.
      var data = Convert.ToInt64(PlayerPrefs.GetString(RatingScreen.RateTimestampId));
      var timeDate = DateTime.FromBinary(data);
      return timeDate;
    }
  }
}
