using System.Collections;
using UnityEngine;

namespace DraviBex.Utils
{
    public static class CoroutineUtil
    {
        // Waits in real time, whatever Time.timeScale is (WaitForSeconds stops while time is paused).
        public static IEnumerator WaitForRealSeconds(float seconds)
        {
            var end = Time.realtimeSinceStartup + seconds;
            while (Time.realtimeSinceStartup < end)
                yield return null;
        }
    }
}
