using System;
using System.Collections;
using UnityEngine;

namespace Fencing
{
    /// <summary>The world map's flight to a new city: shown for the flight, then hidden (EventMapHidden).</summary>
    public class CityMap : MonoBehaviour
    {
        /// <summary>How long the map's flight to a new city lasts (seconds).</summary>
        private const float FlightDuration = 2f;

        public event Action EventMapHidden;

        public bool IsShown { get; private set; }

        public void Fly()
        {
            if (!IsShown)
                StartCoroutine(FlyCor());
        }

        // Hiding the map stops its flight: the flight starts again when the map is shown again.
        private void OnEnable()
        {
            if (IsShown)
                StartCoroutine(FlyCor());
        }

        private IEnumerator FlyCor()
        {
            IsShown = true;
            yield return new WaitForSeconds(FlightDuration);
            IsShown = false;
            if (EventMapHidden != null)
                EventMapHidden();
        }
    }
}
