using UnityEngine;
using UnityEngine.UI;

namespace Fencing
{
    /// <summary>A reward card being revealed: its context, the object it is shown in, its card views and its place in the list.</summary>
    public class RewardCardAnimationEntity
    {
        public RewardCardAnimationEntity(RewardCardContext rewardCardContext, GameObject rewardCardRoot, RewardCardView rewardCardView,
                                         LayoutElement layoutElement)
        {
            RewardCardContext = rewardCardContext;
            RewardCardRoot = rewardCardRoot;
            RewardCardView = rewardCardView;
            LayoutElement = layoutElement;
        }

        public RewardCardContext RewardCardContext { get; private set; }

        public GameObject RewardCardRoot { get; private set; }

        public RewardCardView RewardCardView { get; private set; }

        public LayoutElement LayoutElement { get; private set; }
    }
}
