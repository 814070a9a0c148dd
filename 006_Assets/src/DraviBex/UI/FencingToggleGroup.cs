using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DraviBex.UI
{
    /// <summary>The tab toggles under a screen: one of them on at a time.</summary>
    public class FencingToggleGroup : MonoBehaviour
    {
        public int TogglesCount
        {
            get { return Toggles.Length; }
        }

        private Toggle[] Toggles
        {
            get { return GetComponentsInChildren<Toggle>(true); }
        }

        public void SelectFirst()
        {
            Select(0);
        }

        public void SelectSecond()
        {
            Select(1);
        }

        public void SelectThird()
        {
            Select(2);
        }

        public void SetAllTogglesOff()
        {
            foreach (var toggle in Toggles)
                toggle.isOn = false;
        }

        private void Select(int index)
        {
            var toggles = Toggles;
            for (var i = 0; i < toggles.Length; i++)
                toggles[i].isOn = i == index;
        }
    }
}
