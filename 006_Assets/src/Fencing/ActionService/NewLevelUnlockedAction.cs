/*
 * Animates the campaign tier from the current event to a newly unlocked one while UI input is
 * blocked. The constructor picks both event contexts by index and sets their flags at once, with
 * the target locked and the current event opened and not passed. The screen therefore shows the
 * state before the unlock while the action waits in the queue. Process resets the tier scroll,
 * marks the current event as just unlocked after 0.6 s, and after a 2 s delay tweens the scroll to
 * the target over 0.6 s. Completion restores input, sets the final animation states, selects the
 * new event, sends the animation-passed command and advances the queue. A further 2 s later the
 * new event is shown unlocked and opened.
 */
using DG.Tweening;
using DraviBex.SharedLogicClient;
using DraviBex.UI;
using DraviBex.Utils;
using UiData;
using UnityDI;
using UnityEngine;
using UnityEngine.UI;

namespace Fencing.ActionService
{
    public class NewLevelUnlockedAction : ActionBase
    {
        /// <summary>
        /// Seconds from Process until the current event is flagged JustUnlocked and given its
        /// animation state.
        /// </summary>
        private const float DelayFirst = 0.6f;
        /// <summary>
        /// Delay before the scroll tween starts. With TransitionTime the scroll finishes about 2.6
        /// s after Process.
        /// </summary>
        private const float DelayTime = 2f;
        /// <summary>
        /// Seconds after completion before the unlocked event's flags switch to opened and not
        /// locked.
        /// </summary>
        private const float UnlockContentDelayTime = 2f;
        private const float TransitionTime = 0.6f;

        public const int CampaignCompleted = 1;
        public const int CampaignOpened = 2;
        public const int BossOpened = 3;
        public const int BossCompleted = 4;

        [Dependency]
        private Gui _gui;

        [Dependency]
        private CommandProcessor _commandProcessor;

        [Dependency]
        private DelayedInvokingSystem _delayedInvokingSystem;

        private readonly int _currentIndex;
        private readonly int _lastUnlockIndex;
        private readonly CanvasGroup _canvasGroup;
        /// <summary>
        /// Set only by Process. It lets Dispose skip re-enabling input for an action that never
        /// ran, for example one cleared from the queue while waiting.
        /// </summary>
        private bool _processStarted;
        private CampaignMMXTier _campaignMmxTier;
        private float _initialScrollValue;
        private float _targetScrollValue;
        private Collection<CampaignMMXEventContext> _eventContexts;
        private CampaignMMXScreen _campaignMmxScreen;
        private CampaignMMXEventContext _lastUnlockedContext;
        private CampaignMMXEventContext _currentEventContext;
        private Canvas _mainCanvas;
        private Canvas _playerStatCanvas;

        /// <summary>
        /// The two indices select entries in eventContexts. If they are equal there is nothing new
        /// to reveal, and Process completes at once.
        /// </summary>
        public NewLevelUnlockedAction(CampaignMMXScreen campaignMmxScreen, int currentIndex, int lastUnlockIndex, CanvasGroup canvasGroup,
            CampaignMMXTier campaignMmxTier, float initialScrollValue, float targetScrollValue, Collection<CampaignMMXEventContext> eventContexts)
        {
            _currentIndex = currentIndex;
            _lastUnlockIndex = lastUnlockIndex;
            _canvasGroup = canvasGroup;
            _targetScrollValue = targetScrollValue;
            _initialScrollValue = initialScrollValue;
            _campaignMmxTier = campaignMmxTier;
            _eventContexts = eventContexts;
            _campaignMmxScreen = campaignMmxScreen;
            // Injection must happen before _gui is read at the end of the constructor.
            ContainerHolder.Container.BuildUp(this);
            _lastUnlockedContext = _eventContexts.GetItem(_lastUnlockIndex);
            _currentEventContext = _eventContexts.GetItem(_currentIndex);
            // These flags are set at enqueue time rather than in Process, so the view reflects the
            // locked target from the moment the action is created.
            _lastUnlockedContext.Locked = true;
            _currentEventContext.Passed = false;
            _currentEventContext.Opened = true;
            _mainCanvas = _gui.MainCanvas;
            _playerStatCanvas = _gui.PlayerStatCanvas;
        }

        public override void Process()
        {
            _processStarted = true;
            EnableInteractable(false);
            // The scroll jumps to the stored start position before any tween, so the animation
            // always begins from the same place.
            _campaignMmxTier.HorizontalScrollFocus = _initialScrollValue;

            if (_currentIndex != _lastUnlockIndex)
            {
                _delayedInvokingSystem.InvokeDelayed(() =>
                {
                    _currentEventContext.JustUnlocked = true;
                    if(_currentEventContext.IsLadder)
                        _currentEventContext.AnimationState = 4;
                    else
                        _currentEventContext.AnimationState = 1;
                }, DelayFirst);

                // Example timeline: the tween starts at 2 s and runs linearly for 0.6 s, so
                // NewLevelUnlockedCompleted fires at about 2.6 s, well after the 0.6 s unlock mark
                // above.
                DOTween.To(() => _campaignMmxTier.HorizontalScrollFocus, y => _campaignMmxTier.HorizontalScrollFocus = y, _targetScrollValue, TransitionTime).SetDelay(DelayTime).SetEase(Ease.Linear).OnComplete(NewLevelUnlockedCompleted);
            }
            else
            {
                NewLevelUnlockedCompleted();
            }
        }

        private void NewLevelUnlockedCompleted()
        {
            // Input is restored first, so the event selection and the next queued action run with
            // the canvases interactive.
            Dispose();
            _delayedInvokingSystem.InvokeDelayed(UpdateLastUnlockedContextState, UnlockContentDelayTime);
            // Only when a different event was unlocked is the current one marked passed and its
            // animation reset to 0.
            if (_currentIndex != _lastUnlockIndex)
            {
                _currentEventContext.Passed = true;
                _currentEventContext.Opened = false;
                _currentEventContext.AnimationState = 0;
            }
            // Ladder events get state 3 and others get 2. This lasts until
            // UpdateLastUnlockedContextState resets it to 0 after UnlockContentDelayTime.
            _lastUnlockedContext.AnimationState = _lastUnlockedContext.IsLadder ? 3 : 2;
            _campaignMmxScreen.SelectEventItem(_lastUnlockIndex, true,true, 0f);
            _commandProcessor.ExecuteCommand(new S.CommandNewLevelAnimationPassed());
            // The queue advances immediately, while the delayed flag update scheduled above still
            // fires 2 s later.
            ActionQueueService.ProcessNextAction();
        }

        private void UpdateLastUnlockedContextState()
        {
            _lastUnlockedContext.AnimationState = 0;
            _lastUnlockedContext.Locked = false;
            _lastUnlockedContext.Opened = true;
            _lastUnlockedContext.Passed = false;
        }

        public override void Dispose()
        {
            if(_processStarted)
                EnableInteractable(true);
        }

        /// <summary>
        /// Toggles the screen's canvas group and the raycasters on both the main and player-stat
        /// canvases together, so passing false blocks clicks on all three.
        /// </summary>
        private void EnableInteractable(bool value)
        {
            _canvasGroup.blocksRaycasts = value;
            _canvasGroup.interactable = value;
            _mainCanvas.GetComponent<GraphicRaycaster>().enabled = value;
            _playerStatCanvas.GetComponent<GraphicRaycaster>().enabled = value;
        }
    }
}
