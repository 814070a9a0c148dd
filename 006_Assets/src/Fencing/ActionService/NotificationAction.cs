/*
 * Queue step that shows pending notifications and advances the queue once the manager reports they
 * are done. Dependencies are injected in Process rather than in the constructor. If notifications
 * are not ready and none are showing, it advances at once. If some are already showing, it returns
 * and waits for their completion event.
 */
using DraviBex.UI;
using UnityDI;

namespace Fencing.ActionService
{
    public class NotificationAction : ActionBase
    {
        [Dependency]
        private FencingNotificationManager _fencingNotificationManager;

        [Dependency]
        private Gui _gui;

        public NotificationAction()
        {
        }

        public override void Process()
        {
            ContainerHolder.Container.BuildUp(this);
            _fencingNotificationManager.ShowingNotificationsCompleted += OnShowingNotificationsCompleted;
            if(!_fencingNotificationManager.ReadyToShowNotifications)
            {
                if (!_fencingNotificationManager.IsShowingNotifications)
                    OnShowingNotificationsCompleted();
                return;
            }

            _fencingNotificationManager.ShowNotifications();
        }

        public override void Dispose()
        {
            if(_fencingNotificationManager != null)
                _fencingNotificationManager.ShowingNotificationsCompleted -= OnShowingNotificationsCompleted;
        }

        private void OnShowingNotificationsCompleted()
        {
            // Unsubscribes before advancing, so later completion events from the manager do not
            // advance the queue again.
            Dispose();
            ActionQueueService.ProcessNextAction();
        }
    }
}
