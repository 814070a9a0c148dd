/*
 * Maps notification names to integer ids set in the inspector, and maps ids back to names. Start
 * builds a name-to-id dictionary from the serialized list and throws on the first entry whose name
 * or id repeats an earlier one. Get reads that dictionary, so it works only after Start;
 * GetNotificationName searches the list itself.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

namespace Fencing
{
  public class PushNotificationIdsContainer : MonoBehaviour
  {
    // The ids the scene gave in the inspector, one a notification the game schedules (a club mission's id is
    // ClubMissionNotifications plus its index in the definitions).
    [SerializeField] private List<PushNotificationId> _pushNotificationIdsContainer = new List<PushNotificationId>
    {
      new PushNotificationId {Name = "PlayGameNotification", ID = 1},
      new PushNotificationId {Name = "FreeSlot", ID = 2},
      new PushNotificationId {Name = "TockensRefilled", ID = 3},
      new PushNotificationId {Name = "OfferEndsNotification", ID = 4},
      new PushNotificationId {Name = "ClubMissionNotifications", ID = 100},
    };
    private Dictionary<string, int> _pushNotifications;

    [UsedImplicitly]
    private void Start()
    {
      CreateDictionary();
    }

    private void CreateDictionary()
    {
      _pushNotifications = new Dictionary<string, int>();
      // ContainsValue scans every value, so each check is linear. A throw leaves the dictionary
      // holding only the entries added before the repeat.
      foreach (var pushNotificationId in _pushNotificationIdsContainer)
        if (_pushNotifications.ContainsKey(pushNotificationId.Name) || _pushNotifications.ContainsValue(pushNotificationId.ID))
          throw new Exception(string.Format("Notification with Name = {0} or Id = {1} is exists. Try set another name", pushNotificationId.Name, pushNotificationId.ID));
        else _pushNotifications.Add(pushNotificationId.Name, pushNotificationId.ID);
    }

    public int Get(string notificationName)
    {
      // An unknown name throws KeyNotFoundException, and a call before Start finds the dictionary
      // still null.
      return _pushNotifications[notificationName];
    }

    public string GetNotificationName(int id)
    {
      // An id with no entry yields "EMPTY". If several entries share an id, Find returns the first
      // one.
      return _pushNotificationIdsContainer.Exists(x => x.ID == id) ? _pushNotificationIdsContainer.Find(x => x.ID == id).Name : "EMPTY";
    }
  }
}
