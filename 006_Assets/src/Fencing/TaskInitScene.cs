/*
 * Injects this task's dependency fields from the DI container, fits the scene object named "Main
 * Camera" with a CameraStackNode set to activate on start, initializes DOTween and completes.
 * Completion is signalled inside Run, with no asynchronous step.
 */
using DarkTonic.MasterAudio;
using UnityDI;
using DG.Tweening;
using DraviBex.Localization;
using DraviBex.ObjectsPool;
using DraviBex.QualitySwitcher;
using DraviBex.ServerClientUtils;
using DraviBex.TaskQueueLib;
using DraviBex.UI;
using UnityEngine;

namespace Fencing
{
    public class TaskInitScene : Task
    {
        [Dependency] private LocalizationData _localization;
        [Dependency] private GameBBMediator _gameBbMediator;
        [Dependency] private MasterAudio _masterAudio;
        [Dependency] private ArenaEffectsController _effectsController;
        [Dependency] private CameraStack _stack;
        [Dependency] private ReplayCameraController _replayCameraController;
        [Dependency] private CommandProcessorEventHandler _commandProcessorEventHandler;
        [Dependency] private QualitySettingsManager _qualitySettingsManager;
        [Dependency] private PoolManager _poolManager;
        [Dependency] private CameraStack _cameraStack;
        [Dependency] private QuestStateStorage _questStateStorage;
        [Dependency] private QuestEventsProcessor _questEventsProcessor;
        [Dependency] private UIVolumeControl _uiVolumeControl;
        [Dependency] private AINames _aiNames;
        [Dependency] private PRINEVAN _prinevan;
        [Dependency] private ConnectionChecker _connectionChecker;
        [Dependency] private IFencingStats _fencingStats;
        [Dependency] private PvpConnectionChecker _pvpConnectionChecker;

        public override void Run()
        {
            // BuildUp comes first so the [Dependency] fields are filled before the rest of Run
            // executes.
            ContainerHolder.Container.BuildUp(this);
            // GameObject.Find returns null when no active object has exactly this name, and the
            // AddComponent call below then throws.
            var mainCamera = GameObject.Find("Main Camera");
            var main = mainCamera.AddComponent<CameraStackNode>();
            main.activateOnStart = true;
            DOTween.Init();
            
            OnComplete(this);
        }
    }
}
