using DG.Tweening;
using DraviBex.SharedLogic.Modules;
using Fencing.ActionQueue;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing
{
    /// <summary>How long the steps of the reward cards' reveal last (seconds): the clips of the card views' animators.</summary>
    internal static class RewardCardAnimationDurations
    {
        public const float Expand = 0.3f;
        public const float ShowCard = 0.6f;
        public const float FillCard = 0.5f;
        public const float FillBonusCard = 0.8f;
        public const float OverlayCards = 0.4f;
    }

    /// <summary>A card view's animator plays a state; the step completes when the state's clip has played.</summary>
    public abstract class RewardCardAnimationAction : ActionBase
    {
        protected RewardCardAnimationAction(RewardCardAnimationEntity entity)
        {
            Entity = entity;
        }

        protected RewardCardAnimationEntity Entity { get; private set; }

        protected void Play(RectTransform card, string state, float duration)
        {
            card.gameObject.SetActive(true);
            card.GetComponent<Animator>().Play(state);
            Wait(duration, Complete);
        }
    }

    /// <summary>Makes room in the list where the card is to appear.</summary>
    public class Expand : RewardCardAnimationAction
    {
        private readonly RectTransform _expander;

        public Expand(RewardCardAnimationEntity entity, RectTransform expander) : base(entity)
        {
            _expander = expander;
        }

        protected override void Process()
        {
            var card = (RectTransform)Entity.RewardCardRoot.transform;
            _expander.SetParent(card.parent, false);
            _expander.gameObject.SetActive(true);
            _expander.GetComponent<LayoutElement>().preferredWidth = card.sizeDelta.x;
            Wait(RewardCardAnimationDurations.Expand, Complete);
        }
    }

    /// <summary>The card comes out.</summary>
    public class ShowCard : RewardCardAnimationAction
    {
        public ShowCard(RewardCardAnimationEntity entity) : base(entity)
        {
        }

        protected override void Process()
        {
            Play(Entity.RewardCardView.MainCard, "Show", RewardCardAnimationDurations.ShowCard);
        }
    }

    /// <summary>The card turns face up.</summary>
    public class FillCardAction : RewardCardAnimationAction
    {
        public FillCardAction(RewardCardAnimationEntity entity) : base(entity)
        {
        }

        protected override void Process()
        {
            Play(Entity.RewardCardView.MainCard, "Fill", RewardCardAnimationDurations.FillCard);
        }
    }

    /// <summary>The bonus card's back turns into the card it gave.</summary>
    public class FillBonusCardAction : RewardCardAnimationAction
    {
        public FillBonusCardAction(RewardCardAnimationEntity entity) : base(entity)
        {
        }

        protected override void Process()
        {
            Play(Entity.RewardCardView.MainCard, "FillBonus", RewardCardAnimationDurations.FillBonusCard);
        }
    }

    /// <summary>A copy of the card flies onto the card already owned, then goes.</summary>
    public class PlayOverlayCards : RewardCardAnimationAction
    {
        public PlayOverlayCards(RewardCardAnimationEntity entity) : base(entity)
        {
        }

        protected override void Process()
        {
            var card = Entity.RewardCardView.UpgradeCard;
            card.gameObject.SetActive(true);
            card.GetComponent<Animator>().enabled = true;
            card.GetComponent<Animator>().Play("Overlay");
            Wait(RewardCardAnimationDurations.OverlayCards, () =>
            {
                Entity.PostOverlayCards();
                Complete();
            });
        }
    }

    /// <summary>The card's copies bar fills up to the copies it has after one more copy.</summary>
    public class AdvanceSlider : RewardCardAnimationAction
    {
        private readonly UpgradeInfo _upgradeInfo;
        private readonly float _duration;

        public AdvanceSlider(RewardCardAnimationEntity entity, UpgradeInfo upgradeInfo, float duration) : base(entity)
        {
            _upgradeInfo = upgradeInfo;
            _duration = duration;
        }

        protected override void Process()
        {
            var view = Entity.RewardCardView.MainCardView;
            var slider = view.UpgradeSlider;
            var maxQuantity = _upgradeInfo.IsUpgraded ? _upgradeInfo.MaxQuantityAfterAfter : _upgradeInfo.MaxQuantityBefore;
            var target = maxQuantity > 0 ? (float)_upgradeInfo.QuantityAfter / maxQuantity : 1f;
            DOTween.To(() => slider.value, value => slider.value = value, target, _duration / Queue.TimeScale);
            view.CounterText.text = _upgradeInfo.QuantityAfter + "/" + maxQuantity;
            Wait(_duration, Complete);
        }
    }
}
