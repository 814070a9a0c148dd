/*
 * Finds the nearest Context of type T above a behaviour, starting at its parent so one on the
 * object itself is skipped; returns null when there is none.
 */
using UiData;
using UnityEngine;

namespace Fencing
{
    public static class MonoUtils
    {
        public static T GetRootContext<T>(this MonoBehaviour go) where T : Context
        {
            for(Transform parent = go.transform.parent; parent != null; parent = parent.parent)
            {
                var context = parent.GetComponentInParent<T>();
                if (context != null) return context;
            }
            return null;
        }
    }
}
