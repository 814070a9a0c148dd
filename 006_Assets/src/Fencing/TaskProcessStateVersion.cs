/*
 * Injects the shared logic core and command processor, runs a single CommandProcessStateVersion
 * through the processor, then completes.
 */
using UnityDI;
using DraviBex.SharedLogic;
using DraviBex.SharedLogicClient;
using DraviBex.TaskQueueLib;
using S;

namespace Fencing
{
    public class TaskProcessStateVersion : Task
    {
        [Dependency] private SharedLogicCore _sharedLogicCore;
        [Dependency] private CommandProcessor _commandProcessor;

        public override void Run()
        {
            ContainerHolder.Container.BuildUp(this);

            _commandProcessor.ExecuteCommand(new CommandProcessStateVersion());
            
            OnComplete(this);
        }
    }
}
