/*
 * Runs app startup as one TaskQueue built in Awake and reports how it ended. Tasks are added in a
 * fixed order, each TaskShowStateLabel placed just before the work it names, and RunQueue starts
 * them. On completion the component logs the load time, sets InitCompleted, adds the debug menu
 * and rate scheduler, then invokes OnInitComplete. On failure it logs and shows an error box, and
 * every finished task is reported to Flurry and the console.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Fencing.Initialization;
using FlurrySDK;
using JetBrains.Annotations;
using DraviBex.ClientConfig;
using DraviBex.Log;
using DraviBex.TaskQueueLib;
using DraviBex.UI;
using BRITEVEX.Core;
using UnityEngine;
using UnityDI;

namespace Fencing
{
    public partial class Initializer : MonoBehaviour
    {
        public static FilteredLogger UnityFilteredLogger { get; private set; }
        /// <summary>
        /// Set only in the queue-complete handler, so it stays false after a failed queue.
        /// </summary>
        public bool InitCompleted { get; private set; }

        /// <summary>
        /// No-op default so it can be invoked without a null check; it fires once, after
        /// InitCompleted is set and the debug menu and rate scheduler are added.
        /// </summary>
        public Action OnInitComplete = () => { };

        [UsedImplicitly]
        [SerializeField] private FpsDisplay _fpsDisplay;

        [UsedImplicitly]
        [SerializeField] private List<GameObject> _includedPrefabs;
        
        private TaskQueue _taskQueue = new TaskQueue();
        private RateProcessScheduler _rateScheduler;

        private DateTime _startTimeStamp;

        private void Awake()
        {
            InitLogs();

            // The completion handler subtracts this from the time then to log loading time in
            // seconds, for example 12.5 for a twelve-and-a-half-second start.
            _startTimeStamp = DateTime.Now;

            // Handlers are attached before RunQueue so that the queue's completion or failure
            // reaches this component.
            _taskQueue.OnQueueComplete += TaskQueueOnOnQueueComplete;
            _taskQueue.OnQueueFailed += TaskQueueOnOnQueueFailed;

            _taskQueue.OnTaskCompleted += LogTaskCompleted;

            _taskQueue.AddTask(new TaskDownloadObb());
            
            _taskQueue.AddTask(new TaskInitDependencyInjection());
            _taskQueue.AddTask(new TaskShowLoadingScreen());

            _taskQueue.AddTask(new TaskCheckFreeSpace());
            _taskQueue.AddTask(new TaskShowStateLabel("init_network_subsystem"));
            _taskQueue.AddTask(new TaskInitRequestQueue());
            _taskQueue.AddTask(new TaskCheckServerConnection());

            _taskQueue.AddTask(new TaskShowStateLabel("init_timemachine"));
            _taskQueue.AddTask(new TaskInitTimer());

            _taskQueue.AddTask(new TaskShowStateLabel("init_facebook"));
            
            //task must run on new frame 
            _taskQueue.AddTask(new TaskDelayOneFrame());
            
            _taskQueue.AddTask(new FacebookIntegration.TaskInitFacebook());

            _taskQueue.AddTask(new TaskShowStateLabel("init_player_state"));
            _taskQueue.AddTask(new TaskInitPlayerState());
            _taskQueue.AddTask(new TaskProcessStateVersion());

            _taskQueue.AddTask(new SendBasicStats());

            _taskQueue.AddTask(new TaskShowStateLabel("init_make_players"));
            _taskQueue.AddTask(new TaskMakePlayers());

            _taskQueue.AddTask(new TaskInitService());

            _taskQueue.AddTask(new TaskShowStateLabel("init_scene"));
            _taskQueue.AddTask(new TaskInitScene());

            _taskQueue.AddTask(new TaskShowStateLabel("init_objects"));
            _taskQueue.AddTask(new TaskCallInit());
            
            //task must run on new frame 
            _taskQueue.AddTask(new TaskDelayOneFrame());
            
            _taskQueue.AddTask(new TaskShowStateLabel("init_cache_flags"));
            _taskQueue.AddTask(new TaskShowStateLabel("init_make_preview_scene"));
            _taskQueue.AddTask(new TaskMakeSportsmenRoom());

            _taskQueue.AddTask(new TaskShowStateLabel("init_make_cache_ui"));
            _taskQueue.AddTask(new TaskUIPreload());

            _taskQueue.AddTask(new TaskGameServiceInitialize());
            _taskQueue.AddTask(new TaskPlayerId());
            _taskQueue.AddTask(new TaskPrivatePolicyDialog());

            // Runs only after every task is queued; completion and failure arrive later through
            // the handlers attached above.
            _taskQueue.RunQueue();
        }

        [UsedImplicitly]
        private void Update()
        {
        }

        private void InitDebugMenu()
        {
            // The debug menu is added only when the resolved Config has IsDebugUI set; it is
            // called only from queue completion, after the queue's dependency-injection task.
            if (ContainerHolder.Container.Resolve<Config>().IsDebugUI)
                gameObject.AddComponent<ZentanoDebugMenu>();
        }

        private void InitRateScheduler()
        {
            gameObject.AddComponent<RateProcessScheduler>();
        }

        [UsedImplicitly]
        private void OnDestroy()
        {
            // Detaches all three handlers so the queue no longer calls into this destroyed
            // component.
            _taskQueue.OnQueueComplete -= TaskQueueOnOnQueueComplete;
            _taskQueue.OnQueueFailed -= TaskQueueOnOnQueueFailed;
            _taskQueue.OnTaskCompleted -= LogTaskCompleted;
        }

        private void Log(string message)
        {
            Debug.LogError(message);
        }

        private void LogWarning(string message)
        {
            Debug.LogError(message);
        }

        private void LogError(string message)
        {
            Debug.LogError(message);
        }

        /// <summary>
        /// The failed task is not used; only the exception message reaches the log and the error
        /// box, whose caption and description are given as keys.
        /// </summary>
        private void TaskQueueOnOnQueueFailed(Task task, Exception exception)
        {
            Debug.LogError("Initialization failed: " + exception.Message);
            var screen = MessageBoxScreen.ShowError("system_error_caption", string.Empty);
            screen.SetComplexDescription("system_error_init", exception.Message);
        }

        private void TaskQueueOnOnQueueComplete()
        {
            Debug.LogWarning(string.Format("Init Completed. Loading time is {0}", DateTime.Now.Subtract(_startTimeStamp).TotalSeconds));
            InitCompleted = true;
            InitDebugMenu();
            InitRateScheduler();
           
            // Listeners that check InitCompleted here already see true.
            OnInitComplete();
            InitCrashReporter();
        }

        private void InitCrashReporter()
        {
        }

        /// <summary>
        /// Builds the name from the task's class and result, e.g. TaskInitTimer_success or
        /// TaskCheckFreeSpace_fail, and sends the same string to Flurry and the console.
        /// </summary>
        private void LogTaskCompleted(Task task, bool success)
        {
            string state = success ? "success" : "fail";

            Flurry.LogEvent(string.Format("{0}_{1}", task.GetType().Name, state));
            Debug.LogWarning(string.Format("{0}_{1}", task.GetType().Name, state));
        }
    }
}
