/*
 * Connects one reward card prefab to its two card slots, main and upgrade. Initialize must run
 * before MainCardView or UpgradeCardView is read. It prepares the main card binding, points the
 * scaling component at it and finds the view inside each slot.
 */
using Fencing.UI;
using UnityEngine;

namespace Fencing
{
    public class RewardCardView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _upgradeCardContainer;

        [SerializeField]
        private GameObject _mainCardContainer;

        public SingleCardRewardView UpgradeCardView { get; private set; }

        public SingleCardRewardView MainCardView { get; private set; }

        public RectTransform MainCard => _mainCardContainer.GetComponent<RectTransform>();

        public RectTransform UpgradeCard => _upgradeCardContainer.GetComponent<RectTransform>();

        public void Initialize()
        {
            var cardBinding = _mainCardContainer.GetComponent<UICardBinding>();
            // Only the main card binding is initialized here; the upgrade binding's CardParent is
            // used as it is.
            if (cardBinding.CardRoot == null)
            {
                cardBinding.Init();
            }

            GetComponent<FitOnScaledSize>().TargetRectTransform = cardBinding.GetComponent<RectTransform>();

            MainCardView = _mainCardContainer.GetComponent<UICardBinding>().CardParent
                .GetComponentInChildren<SingleCardRewardView>();
            UpgradeCardView = _upgradeCardContainer.GetComponent<UICardBinding>().CardParent
                .GetComponentInChildren<SingleCardRewardView>();

            // Moves the main card's canvases and particles down by MaxSortingOrder (6 by default),
            // so they sort below the upgrade card's layers.
            MainCardView.UpdateSortingOrderOffset(-MainCardView.MaxSortingOrder);
        }
    }
}
