/*
 * Shows the round-start banner: Awake binds a new StartRoundContext to the UIRootContext, and Init
 * fills in the round number, plays the tutorial or standard clip and starts a timer that hides the
 * screen. Suspend stops the clip and timer and, on resume, restarts both from the beginning.
 */
using System.Collections;
using UnityEngine;

namespace Fencing
{
    public class StartBattleScreen : BaseScreenModel
    {
        [SerializeField] private AnimationClip _standardAnim, _tutorialAnim;
        private StartRoundContext _viewModel;
        private Animation _animation;
        private float _time;
        private RoundLogicBase _round;
        private bool _isSuspended = false;
        private Coroutine _routine;

        private void Awake()
        {
            _viewModel = new StartRoundContext();
            _animation = GetComponent<Animation>();
            GetComponent<UiData.UIRootContext>().SetContext(_viewModel);
        }

        public void Init(RoundLogicBase roundLogic)
        {
            InitParent();
            _round = roundLogic;
            // RoundIdx counts from zero while the banner counts from one: RoundIdx 2 shows round
            // 3.
            _viewModel.RoundNum = roundLogic.RoundIdx+1;
            _routine = StartCoroutine(HideScreen());
            if (_round.IsTutorial())
            {
                _animation.Play(_tutorialAnim.name);
            }
            else
            {
                _animation.Play(_standardAnim.name);
            }
        }

        public void Suspend(bool isSuspend)
        {
            // Repeated calls with the same state do nothing, so a resume never starts a second
            // HideScreen coroutine beside one that is already running.
            if (_isSuspended == isSuspend)
            {
                return;
            }
            _isSuspended = isSuspend;
            _viewModel.IsSuspended = _isSuspended;
            if (_isSuspended)
            {
                _animation.Stop();
                if (_routine!=null)
                {
                    StopCoroutine(_routine);
                }
            }
            else
            {
                if (_round.IsTutorial())
                {
                    _animation.Play(_tutorialAnim.name);
                }
                else
                {
                    _animation.Play(_standardAnim.name);
                }
                // The hide delay starts over here: a banner suspended 2 s into a 2.5 s wait still
                // shows for another full 2.5 s after resuming.
                _routine = StartCoroutine(HideScreen());
            }
        }

        IEnumerator HideScreen()
        {
            if (_round.IsTutorial())
            {
                yield return new WaitForSeconds(1f);
            }
            else
            {
                yield return new WaitForSeconds(2.5f);
            }
            
            Hide();
        }
    }
}
