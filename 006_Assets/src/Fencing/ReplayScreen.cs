using DarkTonic.MasterAudio;
using UnityDI;
using DraviBex.Replay;
using DraviBex.UI;
using UnityEngine;

namespace Fencing
{
    public class ReplayScreen : MonoBehaviour
    {
        private const float FeplayTime = 0.55f;
        
        [Dependency]
        private ReplayManager _replayManager;
        [Dependency]
        private Gui _gui;
        [Dependency]
        private FadeEffect _fadeEffect;
        [Dependency]
        private GameBBMediator _mediator;
        [Dependency]
        private GamePause _gamePause;
        [Dependency]
        private Initializer _initializer;
                
        private bool _hidingScreen;

        private void Start()
        {
            OnApplicationPause(false);
        }
        
        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);            
            GetComponent<UiData.UIRootContext>().SetContext(new ReplayContext(this));
        }

        private void OnDestroy()
        {
            _fadeEffect.OnFadeComplete -= FadeOutCompleted;
        }

        private void OnEnable()
        {                       
            _hidingScreen = false;

            _fadeEffect.OnFadeComplete += FadeOutCompleted;

            if (_initializer.InitCompleted)
                MasterAudio.PlaySound("ReplaySound");
        }

        private void OnDisable()
        {
            _fadeEffect.OnFadeComplete -= FadeOutCompleted;
        }

        public void Skip(bool withFadeOut = false)
        {
            _fadeEffect.OnFadeComplete -= FadeOutCompleted;
            _replayManager.StopReplay();

            MasterAudio.StopAllOfSound("ReplaySound");
            ReplayCameraController.StopSoundsOnReplay();

            _fadeEffect.FadeOut(withFadeOut ? 0.5f : 0, 0, true);
        }

        private void OnApplicationPause(bool pauseStatus)
        {
            if (pauseStatus && _mediator.CurrentGameMode == GameMode.LearnAction &&
                _mediator.BattleMode != S.CampaignEventType.CampaignEventTypeTutorialBasics)
            {
                FadeOutCompleted();
            }
        }

        private void FadeOutCompleted()
        {
            Skip(true);
        }

        private void Update()
        {
            bool hadTouches = false;
            for (int i = 0, tCount = Input.touchCount; i < tCount; i++ )
            {
                if (Input.GetTouch(i).phase == TouchPhase.Began)
                {
                    hadTouches = true;
                    break;
                }                
            }

            if ((hadTouches) && (!_gui.AnyVisibleDialog))
            {
                Skip(true);                
            }

            if (_mediator.IsInArena && _replayManager.TimeToFinishReplay < FeplayTime && !_hidingScreen)
            {
                _fadeEffect.FadeIn(0.5f, 0,false);
                _hidingScreen = true;
            }
        }
    }
}
