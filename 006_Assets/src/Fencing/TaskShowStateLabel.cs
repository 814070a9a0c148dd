/*
 * Sets the loading screen's State to the string fixed at construction, then completes.
 */
using UnityDI;
using DraviBex.TaskQueueLib;
using DraviBex.UI;

namespace Fencing
{
    public class TaskShowStateLabel : Task
    {
        private readonly string _state;

        public TaskShowStateLabel(string state)
        {
            _state = state;
        }

        public override void Run()
        {
            var loadingScreen = ContainerHolder.Container.Resolve<Gui>().Get<AppLoadingScreen>();
            loadingScreen.ViewModel.State = _state;
            
            OnComplete(this);
        }
    }
}
