/*
 * Abstract base for queued steps; its constructor injects dependencies so that every subclass can
 * reach ActionQueueService and advance it when it finishes.
 */
using DraviBex.UI;
using UnityDI;

namespace Fencing.ActionService
{
    public abstract class ActionBase
    {
        [Dependency]
        protected ActionQueueService ActionQueueService;

        public abstract void Process();

        public abstract void Dispose();

        protected ActionBase()
        {
            ContainerHolder.Container.BuildUp(this);
        }
    }
}
