/*
 * Runs the card reward screen's reveal animation for a bound item collection. A bound
 * animation-state property triggers it. Showing rebuilds every item view and fills an
 * ActionServiceQueue with steps for each card: reveal, expand, show, progress slider and upgrade
 * effects. ShowingBonus queues a fill sequence for the first bonus card. Each sequence ends by
 * setting the state back to Waiting. A second bound float property sets the queue's time scale,
 * which also gates the particle and glow effects, and selection changes are not forwarded to the
 * base binding while the queue is unfinished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fencing.ActionQueue;
using Fencing.UI;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Modules;
using DraviBex.Utils;
using UiData;
using UnityEngine;
using UnityEngine.UI;
using UnityDI;

namespace Fencing
{
    public class UIRewardCardsSourceBinding : UIItemsSourceBinding
    {
        /// <summary>
        /// Path of the CardRewardScreenAnimationState property whose changes start the show and
        /// bonus sequences.
        /// </summary>
        [SerializeField]
        private string _animatedPath;
        /// <summary>
        /// Path of the float property that is copied into the queue's TimeScale.
        /// </summary>
        [SerializeField]
        private string _timeScalePath;
        /// <summary>
        /// Duration passed to each AdvanceSlider step; one step is queued per upgrade quantity
        /// unit.
        /// </summary>
        [SerializeField]
        private float _sliderDuration = 0.5f;
        /// <summary>
        /// Each SnapTo call is given the root of the card currently being shown.
        /// </summary>
        [SerializeField]
        private NData.UICollectionItemInboardKeeper _uiCollectionItemInboardKeeper;

        /// <summary>
        /// Set by ContainerHolder.Container.BuildUp in Awake. Its ExecutInNextFrame receives the
        /// queue's continuation in the waiting steps.
        /// </summary>
        [Dependency]
        private DelayedInvokingSystem _delayedInvokingSystem;        
        /// <summary>
        /// Created in Awake. Every animation step runs through it, and its Finished flag gates
        /// selection handling.
        /// </summary>
        private ActionServiceQueue _actionServiceQueue;        

        /// <summary>
        /// One entry per collection item, rebuilt on each Showing pass; the bonus pass searches
        /// this list.
        /// </summary>
        private readonly List<RewardCardAnimationEntity> _rewardCard = new List<RewardCardAnimationEntity>();
        /// <summary>
        /// One shared object handed in turn to every card's Expand, AfterExpand, PostShowCard and
        /// PostAnimated.
        /// </summary>
        private RectTransform _expander;
        private UiData.Property<CardRewardScreenAnimationState> _animatedProperty;
        private UiData.Property<float> _timeScaleProperty;
        /// <summary>
        /// Extends the base paths with the animation-state and time-scale paths.
        /// </summary>
        public override IList<string> ReferencedPaths
        {
            get
            {
                var paths = base.ReferencedPaths;
                paths.Add(_animatedPath);
                paths.Add(_timeScalePath);
                return paths;
            }
        }
        
        /// <summary>
        /// The expander is invisible through CanvasGroup alpha 0 and inactive until used. Adding
        /// Image, a UI Graphic, makes Unity give the object a RectTransform, which is why
        /// GetComponent&lt;RectTransform&gt; finds one.
        /// </summary>
        private RectTransform CreateExpander()
        {
            var expanderParentObject = new GameObject();
            expanderParentObject.AddComponent<CanvasGroup>().alpha = 0f;
            expanderParentObject.SetActive(false);
            expanderParentObject.AddComponent<LayoutElement>();
            expanderParentObject.AddComponent<Image>();

            return expanderParentObject.GetComponent<RectTransform>();
        }
        
        /// <summary>
        /// Waiting is the idle state that each queued sequence sets at its end; any other unlisted
        /// enum value throws.
        /// </summary>
        private void AnimatedPropertyOnOnChange()
        {
            switch (_animatedProperty.GetValue())
            {
                case CardRewardScreenAnimationState.Waiting:
                    break;
                case CardRewardScreenAnimationState.Showing:
                    PlayShowAnimation();
                    break;
                case CardRewardScreenAnimationState.ShowingBonus:
                    PlayShowBonusAnimation();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Queues the fill sequence for the first entry flagged ShowAsBonus; if none is flagged,
        /// nothing is queued and the state is left as it is. It works on the entries built by the
        /// last Showing pass and needs Upgrades[0] to exist.
        /// </summary>
        private void PlayShowBonusAnimation()
        {
            var bonus = _rewardCard.FirstOrDefault(entity => entity.RewardCardContext.ShowAsBonus);
            if (bonus != null)
            {
                _actionServiceQueue.Add(() => _uiCollectionItemInboardKeeper.SnapTo(bonus.RewardCardRoot));
                
                _actionServiceQueue.Add(delegate()
                {
                    // Puts the main card back on the first upgrade's pre-upgrade stats and hides
                    // both headers before the bonus fill actions run.
                    bonus.RewardCardContext.CardModel.ViewModel.MainCard.CardModel.SetEquivalentStats(
                        bonus.RewardCardContext.CardModel.Upgrades[0].EffectiveLevelQuanityBefore, false);

                    bonus.RewardCardContext.ShowHeader = false;
                    bonus.RewardCardContext.MainCard.ShowHeader = false;
                });

                _actionServiceQueue.Add(new FillBonusCardAction(bonus));
                
                _actionServiceQueue.Add(delegate() { bonus.RewardCardContext.ShowAsBonus = false; });
                
                _actionServiceQueue.Add( new FillCardAction(bonus));
                
                // A delegate taking an Action is a waiting step: the queue continues only once
                // that action is invoked. Here it is invoked through ExecutInNextFrame, after the
                // card has been switched to its selected, animated state.
                _actionServiceQueue.Add(delegate(Action action)
                {
                    bonus.RewardCardView.MainCard.GetComponent<Animator>().enabled = false;
                    
                    Assets.Scripts.Fencing.Utils.TMPTextUtils.HideAlpha(bonus.RewardCardView.MainCardView.PowerText);
                    bonus.RewardCardContext.MainCard.ShowHeader = true;
                    
                    bonus.RewardCardContext.Selected = true;
                    bonus.RewardCardContext.Animated = true;
                    
                    _delayedInvokingSystem.ExecutInNextFrame(action);
                });

                _actionServiceQueue.Add( delegate()
                {
                    // Clears any rotation left on the main card and turns FitOnScaledSize on for
                    // the card root.
                    bonus.RewardCardView.MainCard.transform.rotation = Quaternion.identity;
                    bonus.RewardCardRoot.transform.GetComponent<FitOnScaledSize>().enabled = true;
                });

                // Unlike the surrounding steps, this runs while the queue is being built, not when
                // the queue reaches this point.
                if (bonus.RewardCardContext.CardModel.CardBeforAdding != null && bonus.RewardCardContext.CardModel.IsNew)
                {
                    bonus.RewardCardContext.IsPlayNew = true;
                }

                _actionServiceQueue.Add(new CustomActionWithDelay(() => { }, 0.7f));

                // Passing LastIndex makes PostShowActions treat the bonus as the last card, so it
                // ends with the 0.2 s pause.
                PostShowActions(bonus, _collection.LastIndex);

                _actionServiceQueue.Add(new CustomAction(() => _animatedProperty.SetValue(CardRewardScreenAnimationState.Waiting)));
            }
        }

        private RewardCardAnimationEntity InitAminationEntity(GameObject rewardCardRoot, global::UiData.Context context)
        {
            var layoutElement = rewardCardRoot.GetComponent<LayoutElement>();
            var rewardCardView = rewardCardRoot.GetComponent<RewardCardView>();
            rewardCardView.Initialize();
            layoutElement.ignoreLayout = true;
            return new RewardCardAnimationEntity(context as RewardCardContext, rewardCardRoot, rewardCardView, layoutElement);
        }

        private void PlayShowAnimation()
        {
            // Clearing the queue drops any steps still pending from an earlier pass before the
            // views are recreated.
            _rewardCard.Clear();
            _actionServiceQueue.Clear();
            
           OnItemsClear();
            // Each iteration declares its own animEnty, so every queued delegate sees its own
            // card. The loop variable position is one variable shared across all iterations, which
            // is why it is only read while building and never inside a delegate.
            for (var position = 0; position < _collection.ItemsCount; position++)
            {
                var context = _collection.GetBaseItem(position);
                var rewardCardRoot = SetContextOnPosition(position, context);
                var animEnty = InitAminationEntity(rewardCardRoot, context);
                var isBonus = animEnty.RewardCardContext.ShowAsBonus;
                _rewardCard.Add(animEnty);
                // Non-bonus cards with upgrades start on their pre-upgrade stats so the later
                // slider steps can count them up; bonus cards get this in the bonus pass instead.
                if (!isBonus && animEnty.RewardCardContext.CardModel.Upgrades.Count > 0)
                {
                    animEnty.RewardCardContext.CardModel.ViewModel.MainCard.CardModel.SetEquivalentStats(
                        animEnty.RewardCardContext.CardModel.Upgrades[0].EffectiveLevelQuanityBefore, true);
                }

                _actionServiceQueue.Add(() => animEnty.InitRewardCard());

                _actionServiceQueue.Add(delegate() { animEnty.Select(); });
                
                // Activates the main card while its root sits at float.MaxValue on every axis, far
                // outside any view. It then waits on ExecutInNextFrame before the next step
                // deactivates the card and moves the root back to its local origin.
                _actionServiceQueue.Add((new CustomActionWithWait(delegate(Action action)
                {
                    var rewardCard = animEnty.RewardCardRoot;
                    animEnty.LayoutElement.ignoreLayout = true;
                    rewardCard.transform.position = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);

                    animEnty.RewardCardView.MainCard.gameObject.SetActive(true);  
                    _delayedInvokingSystem.ExecutInNextFrame(action);
                })));
                
                _actionServiceQueue.Add((new CustomActionWithWait(delegate(Action action)
                {
                    var rewardCard = animEnty.RewardCardRoot;
                    animEnty.RewardCardView.MainCard.gameObject.SetActive(false);
                    rewardCard.transform.localPosition = Vector3.zero;
                    _delayedInvokingSystem.ExecutInNextFrame(action);
                })));

                // Expand receives the shared expander, and AfterExpand then hands it on to the
                // card.
                _actionServiceQueue.Add(new Expand(animEnty, _expander));

                _actionServiceQueue.Add((delegate()
                {
                    animEnty.AfterExpand(_expander);
                }));

                // IsPlayNew is queued only for new non-bonus cards that have a CardBeforAdding.
                if (!isBonus && animEnty.RewardCardContext.CardModel.CardBeforAdding != null &&
                    animEnty.RewardCardContext.CardModel.IsNew)
                {
                    _actionServiceQueue.Add((delegate() { animEnty.RewardCardContext.IsPlayNew = true; }));
                }

                // ShowCard and the snap onto this card are added together through one Add call as
                // an array.
                _actionServiceQueue.Add(new ActionBase[]
                {
                    new ShowCard(animEnty),
                    new CustomAction(() => _uiCollectionItemInboardKeeper.SnapTo(animEnty.RewardCardRoot))
                });
                
                _actionServiceQueue.Add(delegate() { animEnty.PostShowCard(_expander); });
                
                // A waiting step with no other work: it only holds the queue until
                // ExecutInNextFrame calls back, then the rotation reset runs.
                _actionServiceQueue.Add(delegate(Action action)
                {
                    _delayedInvokingSystem.ExecutInNextFrame(action);
                });
                
                _actionServiceQueue.Add(delegate()
                {
                    animEnty.RewardCardView.MainCard.transform.rotation = Quaternion.identity;
                });
                
                // Bonus cards skip the progress steps here and only pause for 0.9 s; their fill
                // runs later, once the state becomes ShowingBonus.
                if (!isBonus)
                {
                    PostShowActions(animEnty, position);
                }
                else
                {
                    _actionServiceQueue.Add(new CustomActionWithDelay(() => { }, 0.9f));
                }

                // Every card except the last is deselected, so the last card stays selected when
                // the pass ends.
                if (position != _collection.LastIndex)
                {
                    _actionServiceQueue.Add(delegate() { animEnty.Deselect(); });
                }

                _actionServiceQueue.Add(delegate() { animEnty.PostAnimated(_expander); });
            }

            // Queued last, so the state returns to Waiting only after every card's steps have run.
            _actionServiceQueue.Add(new CustomAction(() => _animatedProperty.SetValue(CardRewardScreenAnimationState.Waiting)));
        }

        /// <summary>
        /// Queues the progress, upgrade and level-up steps for one card, then a trailing pause
        /// chosen by its position. The flag resets at the top take effect immediately while the
        /// queue is being built; everything added to the queue runs later, in order.
        /// </summary>
        private void PostShowActions(RewardCardAnimationEntity animEnty, int position)
        {
            animEnty.RewardCardContext.IsPlayLevelUpGlow = false;
            var rewardModel = animEnty.RewardCardContext.CardModel;
            rewardModel.UpgradeCard.ViewModel.IsNew = false;
            rewardModel.UpgradeCard.ViewModel.ShowCopies = false;
            rewardModel.UpgradeCard.ViewModel.ShowLvl = false;
            var isNew = rewardModel.IsNew;

            // A new card that received more than one copy fades its new frame and then clears the
            // main card's IsNew.
            if (isNew && rewardModel.AddedEquipCount > 1)
            {
                _actionServiceQueue.Add(new CustomActionWithDelay(
                    delegate()
                    {
                        animEnty.RewardCardView.MainCardView.NewFrameAnimator.Play("SingleCardRewardNewFade");
                    }, 0.5f));
                _actionServiceQueue.Add(new CustomActionWithDelay(
                    delegate()
                    {
                        rewardModel.MainCard.ViewModel.IsNew = false;
                    }, 0.3f));
            }

            // A new card with zero or one added copy only hides its progress; no slider steps are
            // queued for it.
            if (isNew && rewardModel.AddedEquipCount < 2)
            {
                _actionServiceQueue.Add((delegate() { animEnty.RewardCardContext.ShowProgress = false; }));
            }
            else
            {
                if (!isNew)
                {
                    _actionServiceQueue.Add((delegate()
                    {
                        UTextUtils.ShowAlpha(animEnty.RewardCardView.MainCardView.CounterText);
                        animEnty.RewardCardContext.ShowProgress = rewardModel.AddedEquipCount > 0;
                    }));
                }

                // Each upgrade entry animates one slider step per quantity unit, from
                // QuantityBefore up to QuantityAfter - 1. For a new card, the first unit of the
                // first entry is skipped. Example: a new card whose entry 0 has QuantityBefore 0
                // and QuantityAfter 3 gets steps k = 1 and k = 2.
                for (var j = 0; j < rewardModel.Upgrades.Count; j++)
                {
                    var upgradeInfo = rewardModel.Upgrades[j];
                    var upgradeBeforeEffectiveLevelQuantity = upgradeInfo.EffectiveLevelQuanityBefore;
                    var quantityBefore = upgradeInfo.QuantityBefore;
                    var quantityAfter = upgradeInfo.QuantityAfter;
                    var isLevelUpgraded = upgradeInfo.IsUpgraded;

                    for (var k = quantityBefore; k < quantityAfter; k++)
                    {
                        if (isNew && j == 0 && k == quantityBefore)
                        {
                            continue;
                        }

                        _actionServiceQueue.Add(new DelayAction(0.15f));
                        _actionServiceQueue.Add(
                            (new CustomAction(() => animEnty.RewardCardContext.CardModel.ViewModel.UpgradeCard.CardModel.
                                SetEquivalentStats(upgradeBeforeEffectiveLevelQuantity, true))));
                        _actionServiceQueue.Add(new PlayOverlayCards(animEnty));
                        // Rebuilds upgradeInfo as a one-unit step from k to k + 1, keeping the max
                        // quantities and UpgradedQuantity. It is flagged as upgraded only on the
                        // final step of an entry that levelled up.
                        upgradeInfo = new UpgradeInfo(isLevelUpgraded && k == quantityAfter - 1,
                            k,
                            upgradeInfo.MaxQuantityBefore,
                            k + 1,
                            upgradeInfo.MaxQuantityAfterAfter,
                            upgradeInfo.UpgradedQuantity);
                        _actionServiceQueue.Add(new ActionBase[]
                        {
                            new AdvanceSlider(animEnty, upgradeInfo, _sliderDuration),
                            new CustomAction(() =>
                            {
                                if (isNew)
                                {
                                    UTextUtils.ShowAlpha(animEnty.RewardCardView.MainCardView.CounterText);
                                    animEnty.RewardCardContext.ShowProgress =
                                        rewardModel.AddedEquipCount > 0;
                                }
                            }),
                        });

                        // Lets the effect steps through only at the first animated step of each
                        // entry, which is k == QuantityBefore. The exception is the first entry of
                        // a new card: that step was skipped, so its first animated step is k ==
                        // QuantityBefore + 1.
                        if (!(!isNew && k == quantityBefore ||
                              isNew && (k == quantityBefore + 1 && j == 0 ||
                                        k == quantityBefore && j != 0)))
                        {
                            continue;
                        }

                        _actionServiceQueue.Add((delegate()
                        {
                            // Particle and glow effects are skipped when the queue runs faster
                            // than 1.5x; the flag resets further down run regardless.
                            if (_actionServiceQueue.TimeScale <= 1.5f)
                            {
                                animEnty.RewardCardContext.IsPlayUpgrade =
                                    true;
                                animEnty.RewardCardView.MainCardView.UpgradeParticleSystems.ForEach(
                                    delegate(ParticleSystem system) { system.Stop(); });
                                animEnty.RewardCardView.MainCardView.UpgradeParticleSystems.ForEach(
                                    delegate(ParticleSystem system) { system.Clear(); });
                            }
                        }));
                        // The particles are stopped and cleared in the step before and played 0.01
                        // s later, so each play starts from an emptied system.
                        _actionServiceQueue.Add(new CustomActionWithDelay((delegate
                        {
                            if (_actionServiceQueue.TimeScale <= 1.5f)
                            {
                                animEnty.RewardCardContext.IsPlayUpgrade =
                                    true;
                                animEnty.RewardCardView.MainCardView.UpgradeParticleSystems.ForEach(
                                    delegate(ParticleSystem system) { system.Play(); });
                            }
                        }), 0.01f));
                        _actionServiceQueue.Add(new CustomActionWithDelay((delegate
                        {
                            animEnty.RewardCardContext.IsPlayUpgrade =
                                false;
                        }), 0.6f));
                    }

                    // Only entries that levelled up get the level-up glow and the switch to the
                    // new stats.
                    if (!isLevelUpgraded)
                    {
                        continue;
                    }

                    _actionServiceQueue.Add(new CustomActionWithDelay(
                        (delegate
                        {
                            if (_actionServiceQueue.TimeScale <= 1.5f)
                            {
                                animEnty.RewardCardContext.IsPlayLvlUpgrade = true;
                                animEnty.RewardCardContext.IsPlayLvlUpgradeBackgroundGlow = true;
                            }
                        }),
                        0.5f));
                    // upgradeInfo is a captured variable that is read when this step runs. By then
                    // it holds the last per-step instance from the loop above, or the entry itself
                    // if no step was made, rather than necessarily the original Upgrades entry.
                    _actionServiceQueue.Add(new CustomActionWithDelay((delegate
                    {
                        animEnty.RewardCardContext.CardModel.ViewModel.MainCard.CardModel.SetEquivalentStats(
                            upgradeInfo.EffectiveLevelQuanityAfter, true);
                        animEnty.RewardCardContext.MainCard.IsUpgraded = true;
                        if (_actionServiceQueue.TimeScale <= 1.5f)
                        {
                            animEnty.RewardCardContext.IsPlayLvlUpgradeGlow = true;
                        }
                    }), 0.8f));
                    // Ends the level-up by clearing every upgrade flag and leaving
                    // IsPlayLevelUpGlow on.
                    _actionServiceQueue.Add(new CustomActionWithDelay((delegate
                    {
                        animEnty.RewardCardContext.IsPlayLvlUpgradeBackgroundGlow = false;
                        animEnty.RewardCardContext.IsPlayLvlUpgradeGlow = false;
                        animEnty.RewardCardContext.IsPlayUpgrade = false;
                        animEnty.RewardCardContext.IsPlayLvlUpgrade = false;
                        animEnty.RewardCardContext.IsPlayLevelUpGlow = true;
                    }), 0.75f, true));
                }
            }

            // Sets the trailing pause before the next card. An existing card with a
            // CardBeforAdding gets 0.3 s. Otherwise the card gets 0.4 s if any entry levelled up
            // or a CardBeforAdding exists, and no pause if neither holds. The last card gets 0.2
            // s.
            if (position != _collection.LastIndex)
            {
                if (!animEnty.RewardCardContext.CardModel.IsNew && animEnty.RewardCardContext.CardModel.CardBeforAdding != null)
                {
                    _actionServiceQueue.Add(new CustomActionWithDelay((delegate(){}), 0.3f));
                }
                else if (animEnty.RewardCardContext.CardModel.Upgrades.Any(info =>info.IsUpgraded))
                {
                    _actionServiceQueue.Add(new CustomActionWithDelay((delegate(){ }), 0.4f));
                }
                else if(animEnty.RewardCardContext.CardModel.CardBeforAdding != null)
                {
                    _actionServiceQueue.Add(new CustomActionWithDelay((delegate(){ }), 0.4f));
                }
            }
            else
            {
                _actionServiceQueue.Add(new CustomActionWithDelay((delegate { }), 0.2f));
            }
        }

        /// <summary>
        /// Applies the bound speed to the queue; values above 1.5 also suppress the particle and
        /// glow steps.
        /// </summary>
        private void TimeScalePropertyOnOnChange()
        {
            _actionServiceQueue.TimeScale = _timeScaleProperty.GetValue();
        }

        /// <summary>
        /// If the animation-state path has no context, binding stops here, and the time-scale
        /// property is not bound either.
        /// </summary>
        protected override void Bind()
        {
            base.Bind();

            var context = GetContext(_animatedPath);
            if (context == null)
            {
                return;
            }

            _animatedProperty = context.FindProperty<CardRewardScreenAnimationState>(_animatedPath, this);

            if (_animatedProperty != null)
            {
                _animatedProperty.OnChange += AnimatedPropertyOnOnChange;
            }

            context = GetContext(_timeScalePath);

            _timeScaleProperty = context.FindProperty<float>(_timeScalePath, this);

            if (_timeScaleProperty != null)
            {
                _timeScaleProperty.OnChange += TimeScalePropertyOnOnChange;
            }
        }

        /// <summary>
        /// The expander is shared across cards and reused on the next pass, so it is detached and
        /// hidden rather than cleared with the items.
        /// </summary>
        protected override void OnItemsClear()
        {
            if (_expander != null)
            {
                _expander.SetParent(null);
                _expander.gameObject.SetActive(false);
            }

            base.OnItemsClear();
        }

        /// <summary>
        /// While queued steps are still running, selection changes are not forwarded to the base
        /// binding.
        /// </summary>
        public override void OnSelectionChange(GameObject selectedObject)
        {
            if (_actionServiceQueue.Finished)
            {
                base.OnSelectionChange(selectedObject);
            }
        }

        protected override void OnCollectionSelectionChange()
        {
            if (_actionServiceQueue.Finished)
            {
                base.OnCollectionSelectionChange();
            }
        }

        private void OnEnable()
        {
            if (_expander != null)
            {
            }
        }

        /// <summary>
        /// Removes both handlers and drops the property references so that a later Bind starts
        /// fresh.
        /// </summary>
        protected override void Unbind()
        {
            base.Unbind();

            if (_animatedProperty != null)
            {
                _animatedProperty.OnChange -= AnimatedPropertyOnOnChange;
            }

            _animatedProperty = null;

            if (_timeScaleProperty != null)
            {
                _timeScaleProperty.OnChange -= TimeScalePropertyOnOnChange;
            }

            _timeScaleProperty = null;
        }

        /// <summary>
        /// BuildUp runs before base.Awake so the [Dependency] field is set first. The expander and
        /// the queue exist only after base.Awake returns.
        /// </summary>
        public override void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
            base.Awake();

            _expander = CreateExpander();

            _actionServiceQueue = new ActionServiceQueue();
        }
    }
}
