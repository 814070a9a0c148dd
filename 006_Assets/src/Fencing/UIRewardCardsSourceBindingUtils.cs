/*
 * Extension helpers walk a reward card through its show sequence. InitRewardCard hides both card
 * faces and takes the root out of layout. AfterExpand places the root at an expander's position.
 * PostShowCard resets the main card, returns it to layout, discards the expander and marks the
 * context selected and animated. PlayAnimation starts a named Animator state and runs a callback
 * when the object's EndAnimationNotificator signals completion.
 */
using System;
using Fencing.ActionQueue;
using DraviBex.Utils;
using UnityEngine;

namespace Fencing
{
    public static class UIRewardCardsSourceBindingUtils
    {
        public static void InitRewardCard(this RewardCardAnimationEntity target)
        {
            target.RewardCardView.MainCard.gameObject.SetActive(false);
            target.RewardCardView.UpgradeCard.gameObject.SetActive(false);
            target.RewardCardRoot.SetActive(true);
            // Excluding the element stops the parent layout from repositioning the root while it
            // moves; PostShowCard turns this back off.
            target.LayoutElement.ignoreLayout = true;
        }
        
        public static void AfterExpand(this RewardCardAnimationEntity target, RectTransform expander)
        {
            target.RewardCardRoot.transform.localPosition = expander.localPosition;
        }
        
        public static void PlayAnimation(RectTransform target, string animationName, Action onComplete)
        {
            var endAnimNotificator = target.gameObject.GetComponent<EndAnimationNotificator>();

            // Declared before assignment so the lambda can unsubscribe itself, making onComplete
            // run once for this subscription even if the event fires again.
            Action onCompleteAction = null;
            onCompleteAction = () =>
            {
                endAnimNotificator.EventComplete -= onCompleteAction;
                onComplete.Invoke();
            };

            endAnimNotificator.EventComplete += onCompleteAction;
            target.gameObject.SetActive(true);
            target.gameObject.GetComponent<Animator>().Play(animationName);
        }

        public static void PostAnimated(this RewardCardAnimationEntity target, RectTransform expander)
        {
        }
        
        public static void PostOverlayCards(this RewardCardAnimationEntity target)
        {
            target.RewardCardView.UpgradeCard.gameObject.GetComponent<Animator>().enabled = false;
            target.RewardCardView.UpgradeCard.gameObject.SetActive(false);
        }

        public static void Select(this RewardCardAnimationEntity target)
        {
            target.RewardCardContext.Selected = true;
        }
        
        public static void Deselect(this RewardCardAnimationEntity target)
        {
            target.RewardCardContext.Selected = false;
        }

        public static void PostShowCard(this RewardCardAnimationEntity target, RectTransform expander)
        {
            // The Animator is disabled first so it cannot overwrite the position and rotation
            // reset on the next two lines.
            target.RewardCardView.MainCard.gameObject.GetComponent<Animator>().enabled = false;
            target.RewardCardView.MainCard.gameObject.transform.localPosition = Vector3.zero;
            target.RewardCardView.MainCard.gameObject.transform.localRotation = Quaternion.identity;
            target.LayoutElement.ignoreLayout = false;
            expander.gameObject.SetActive(false);
            expander.SetParent(null);
            target.RewardCardContext.Selected = true;
            target.RewardCardContext.Animated = true;
        }
    }
}
