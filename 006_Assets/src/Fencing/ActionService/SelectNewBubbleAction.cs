/*
 * Synchronous queue step with nothing to clean up. It selects the screen's last unlocked event
 * item, sends the new-level-animation-passed command and immediately advances the queue. This is
 * the same closing sequence as NewLevelUnlockedAction, without the animation.
 */
using DraviBex.SharedLogicClient;
using UnityDI;

namespace Fencing.ActionService
{
    public class SelectNewBubbleAction : ActionBase
    {
        private readonly CampaignMMXScreen _screen;

        [Dependency] private CommandProcessor _commandProcessor;

        public SelectNewBubbleAction(CampaignMMXScreen screen)
        {
            ContainerHolder.Container.BuildUp(this);
            _screen = screen;
        }

        public override void Process()
        {
            _screen.SelectEventItem(_screen.LastUnlockItemIndex, true, true, 0f);
            _commandProcessor.ExecuteCommand(new S.CommandNewLevelAnimationPassed());
            ActionQueueService.ProcessNextAction();
        }

        public override void Dispose()
        {
        }
    }
}
