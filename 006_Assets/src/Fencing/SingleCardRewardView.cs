/*
 * Holds the UI parts of one reward card and can shift the sorting order of all its canvases and
 * particle renderers as a group.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing
{
    public class SingleCardRewardView : MonoBehaviour
    {
        [SerializeField] 
        private Slider _upgradeSlider;

        [SerializeField]
        private Text _counterText;

        [SerializeField]
        private TMP_Text _powerText;

        [SerializeField]
        private Animator _newFrameAnimator;

        [SerializeField] 
        private List<Canvas> _canvases;

        [SerializeField]
        private List<ParticleSystemRenderer> _allPartileSystems;

        [SerializeField]
        private List<ParticleSystem> _upgradeParticleSystems;

        [SerializeField]
        private int _maxSortingOrder = 6;

        /// <summary>
        /// Max sorting order = SortingOrderOffset + MaxSortingOrder - 1
        /// </summary>
        public int MaxSortingOrder => _maxSortingOrder;

        /// <summary>
        /// The offset applied so far; UpdateSortingOrderOffset uses it to apply only the
        /// difference.
        /// </summary>
        private int _currentSortingOrderOffset;

        public Slider UpgradeSlider => _upgradeSlider;

        public Text CounterText => _counterText;

        public TMP_Text PowerText => _powerText;

        public Animator NewFrameAnimator => _newFrameAnimator;

        public List<ParticleSystem> UpgradeParticleSystems => _upgradeParticleSystems;

        public void UpdateSortingOrderOffset(int offset)
        {
            // From 0, an offset of -6 gives delta -6; a second call with -6 gives delta 0, so
            // repeated calls do not stack.
            var delta = offset - _currentSortingOrderOffset;
            for (var i = 0; i < _canvases.Count; i++)
            {
                _canvases[i].sortingOrder += delta;
            }
            for (var i = 0; i < _allPartileSystems.Count; i++)
            {
                var rd = _allPartileSystems[i];
                rd.sortingOrder += delta;
            }
            _currentSortingOrderOffset = offset;
        }

        [UsedImplicitly]
        [ContextMenu("Collect")]
        private void Collect()
        {
            // Inactive children are included. Both lists are replaced, and the upgrade particle
            // list is not touched.
            _allPartileSystems = new List<ParticleSystemRenderer>(GetComponentsInChildren<ParticleSystemRenderer>(true));
            _canvases = new List<Canvas>(GetComponentsInChildren<Canvas>(true));
        }
    }
}
