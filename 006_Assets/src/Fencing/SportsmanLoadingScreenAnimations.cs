/*
 * Plays the versus-screen animations for a sportsman while the loading screen is shown. Start runs
 * as a coroutine. It hands the chosen animation names to the character state machine and fires the
 * loading-screen event. It then waits out the screen's display time and fires the end event, so
 * the closing animation starts just before the screen goes.
 */
using System.Collections;
using UnityEngine;
using UnityDI;
using DraviBex.SharedLogic;
using DraviBex.UI;

namespace Fencing
{
    public class SportsmanLoadingScreenAnimations : MonoBehaviour
    {
        [Dependency]
        private Sportsman _sportsman;
        [Dependency]
        private SharedLogicCore _sharedLogicCore;
        [Dependency]
        private Gui _gui;

        private string[] _startAnims = { "vs_screen_start_right_1", "vs_screen_start_both_1" };
        private string[] _idleAnims = { "vs_screen_idle_right_1", "vs_screen_idle_both_1" };
        private string[] _endAnims = { "vs_screen_end_right_1", "vs_screen_end_both_1" };
        
        private IEnumerator Start()
        {
            ContainerHolder.Container.BuildUp(this);

            var _playMakerFsm = GetComponent<CharacterFSMHolder>();

            // The main player gets index 1, the "both" variants; any other sportsman gets the
            // "right" variants.
            int randIndex = _sportsman.IsMainPlayer ? 1 : 0;

            // The names are set before the event is sent so the state machine picks them up when
            // it enters the loading-screen state.
            _playMakerFsm.Fsm.VSStart = _startAnims[randIndex];
            _playMakerFsm.Fsm.VSIdle = _idleAnims[randIndex];
            _playMakerFsm.Fsm.VSEnd = _endAnims[randIndex];

            _playMakerFsm.ProcessEvent(CharacterFSM.FsmEvent.OnLoadingScreen);

            var showTime = 2f;

            var repertuarScreen = _gui.Get<RepertuarScreenTemp>();
            if (repertuarScreen != null && repertuarScreen.ViewModel.IsShowStats)
            {
                showTime = repertuarScreen.ShowDuration;
            }

            // Fires the end event 0.3 s early: with the default 2 s it fires after 1.7 s.
            yield return new WaitForSeconds(showTime - 0.3f);

            _playMakerFsm.ProcessEvent(CharacterFSM.FsmEvent.OnEndLoadingAnim);
        }
    }
}
