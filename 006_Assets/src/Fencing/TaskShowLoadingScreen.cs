/*
 * Builds up its dependencies, shows the AppLoadingScreen as a screen, and completes immediately
 * without waiting on it.
 */
using UnityDI;
using DraviBex.TaskQueueLib;
using DraviBex.UI;
using UnityEngine;

namespace Fencing
{
    public class TaskShowLoadingScreen : Task
    {
        [Dependency] private Gui _gui;

        public override void Run()
        {
            Debug.Log("Starting loading screen!");
            ContainerHolder.Container.BuildUp(this);

            _gui.Show<AppLoadingScreen>(GuiScreenType.Screen);
            
            OnComplete(this);
        }
    }
}
