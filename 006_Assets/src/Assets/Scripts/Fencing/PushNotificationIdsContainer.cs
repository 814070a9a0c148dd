using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

namespace Fencing
{
  public class PushNotificationIdsContainer : MonoBehaviour
  {
    [SerializeField] private List<PushNotificationId> _pushNotificationIdsContainer;
    private Dictionary<string, int> _pushNotifications;

    [UsedImplicitly]
    private void Start()
    {
      CreateDictionary();
    }

    private void CreateDictionary()
    {
      _pushNotifications = new Dictionary<string, int>();
      foreach (var pushNotificationId in _pushNotificationIdsContainer)
        if (_pushNotifications.ContainsKey(pushNotificationId.Name) || _pushNotifications.ContainsValue(pushNotificationId.ID))
          throw new Exception(string.Format("Notification with Name = {0} or Id = {1} is exists. Try set another name", pushNotificationId.Name, pushNotificationId.ID));
        else _pushNotifications.Add(pushNotificationId.Name, pushNotificationId.ID);
    }

    public int Get(string notificationName)
    {
      return _pushNotifications[notificationName];
    }

    public string GetNotificationName(int id)
    {
      return _pushNotificationIdsContainer.Exists(x => x.ID == id) ? _pushNotificationIdsContainer.Find(x => x.ID == id).Name : "EMPTY";
    }
  }
}
