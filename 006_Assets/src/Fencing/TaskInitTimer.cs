/*
 * Resolves SharedTime from the container, leaves the result unused, then completes.
 */
using UnityDI;
using DraviBex.ServerClientUtils;
using DraviBex.TaskQueueLib;

namespace Fencing
{
    public class TaskInitTimer : Task
    {
        public override void Run()
        {
            var time = ContainerHolder.Container.Resolve<SharedTime>();
            OnComplete(this);
        }
    }
}
