/*
 * Injects four services and starts each through its Run in a fixed order (view model, leagues,
 * tower, game objects), then completes.
 */
using Assets.External.ZUI.Core;
using Assets.Scripts.Fencing.Services;
using UnityDI;
using DraviBex.TaskQueueLib;
using UnityEngine;

namespace Fencing
{
    class TaskInitService : Task
    {
        [Dependency] private ViewModelService _viewModel;
        [Dependency] private MkTowerService _mkTower;
        [Dependency] private GameObjectService _gameObjectService;
        [Dependency] private LeaguesService _leaguesService;
        
        public override void Run()
        {
            ContainerHolder.Container.BuildUp(this);
            _viewModel.Run();
            _leaguesService.Run();
            _mkTower.Run();
            _gameObjectService.Run();
            
            OnComplete(this);
        }
    }
}
