using System.Collections.Generic;
using UnityEngine;

namespace Fencing
{
    /// <summary>The places around a city (its prefab's) that the campaign's markers are pinned to (AlignToCity).</summary>
    public class CityGridSlots : MonoBehaviour
    {
        public List<Transform> Slots = new List<Transform>();
    }
}
