/*
 * Task that logs a one-time event and then attempts a Play Games login. On success it loads
 * achievements and completes. On failure it shows an auto-hiding error box whose retry action
 * calls Login again with this same callback, so the task stays pending until a login succeeds.
 */
using DraviBex.TaskQueueLib;
using PlayGamesIntegration;
using UnityDI;
using UnityEngine;

namespace Fencing
{
    public class TaskGameServiceInitialize : Task
    {
        [Dependency] private IFencingStats _fencingStats;
        private PlayGamesController _playGamesController;

        public override void Run()
        {
            ContainerHolder.Container.BuildUp(this);
            _fencingStats.LogEventOnce("GameServiceInitializeOnce");
            _playGamesController = ContainerHolder.Container.Resolve<PlayGamesController>();
            _playGamesController.Login(OnLoginResult, false);
        }

        private void OnLoginResult(bool success)
        {
            if (success)
            {
                var achievementHolder = ContainerHolder.Container.Resolve<AchievementsHolder>();
                achievementHolder.LoadAchievements();
            }
            else
            {
                Debug.LogWarning("Play Games Initialization: Can't login to google play services!");
                var messageBoxScreen = MessageBoxScreen.ShowError("unable_login_googleplay_caption", "unable_login_googleplay_description", "unable_login_retry",
                    null,
                    () => { _playGamesController.Login(OnLoginResult, false); });
                
                messageBoxScreen.IsAutoHide = true;

                // Returning here skips OnComplete. Completion then happens only from a later
                // successful login started by the retry action.
                return;
            }

            OnComplete(this);
        }
    }
}
