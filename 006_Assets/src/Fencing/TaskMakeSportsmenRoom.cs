/*
 * Injects the sportsmen room and GUI, plays the "loading" sound through MasterAudio and completes.
 */
using DarkTonic.MasterAudio;
using UnityDI;
using DraviBex.TaskQueueLib;
using DraviBex.UI;

namespace Fencing
{
    public class TaskMakeSportsmenRoom : Task
    {
        [Dependency] private SportsmenRoom _sportsmenRoom;
        [Dependency] private Gui _gui;

        public override void Run()
        {
            ContainerHolder.Container.BuildUp(this);

            // The second argument is the volume percentage, here full volume.
            MasterAudio.PlaySound("loading", 1);
            
            OnComplete(this);
        }
    }
}
