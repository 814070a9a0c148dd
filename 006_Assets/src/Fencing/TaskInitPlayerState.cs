/*
 * Loads the player's save, checking its CRC and falling back to a backup, or else builds a default
 * state. Offline, it uses that state directly. Online, it sends the local bytes in an init request
 * and reconciles the server's reply by command serial number and passed-level count, asking the
 * player when they conflict. The chosen state builds a SharedLogicCore that is registered in the
 * container. After a short delay the task unsubscribes its connection handler, marks the base
 * state received and completes. A connection problem before that falls back to the local state.
 */
using System;
using System.IO;
using System.Linq;
using UnityDI;
using DG.Tweening;
using Newtonsoft.Json;
using DraviBex.ClientConfig;
using DraviBex.FencingSerialization;
using DraviBex.Localization;
using DraviBex.NotificationSystem;
using DraviBex.ServerClientUtils;
using DraviBex.ServerShared;
using DraviBex.SharedLogic;
using DraviBex.SharedLogic.Defs;
using DraviBex.SharedLogicBase;
using DraviBex.SharedLogicClient;
using DraviBex.TaskQueueLib;
using DraviBex.UI;
using DraviBex.Utils;
using S;
using UnityEngine;

namespace Fencing
{
    public class TaskInitPlayerState : Task
    {
        /// <summary>
        /// A save counts only when the stored "SaveVersion" pref equals this value; otherwise
        /// LoadLocalState wipes all prefs and starts from defaults.
        /// </summary>
        public const int SaveVersion = 45;
        
        public static string SavePathBak
        {
            get { return SavePath + ".bak"; }
        }

        public static string SavePath
        {
            get
            {
                var path = Application.persistentDataPath + "/saveRealtime.bin";

                return path;
            }
        }

        public static bool SaveFileExist
        {
            get
            {
                var lsaveVersion = PlayerPrefsCached.GetInt("SaveVersion", 0);
                // A missing pref reads as 0, which never equals SaveVersion, so a save file
                // without the pref is ignored.
                var exist = (lsaveVersion == SaveVersion && File.Exists(SavePath));
                return exist;
            }
        }

        [Dependency] private NetworkState _networkState;
        [Dependency] private DefinitionsComponent _defs;
        [Dependency] private Config _config;
        [Dependency] private RequestQueue _requestQueue;
        [Dependency] private UpdateProvider _updateProvider;
        [Dependency] private UnityEventsProvider _unityEventsProvider;
        [Dependency] private Gui _gui;
        [Dependency] private LocalizationData _localizationData;
        [Dependency] private IFencingStats _fencingStats;

        private WWW _loader;
        private MessageBoxScreen _errorWindow;

        private SportsmanState localState;
        private byte[] remoteStateBytes;
        private SportsmanState remoteState;


        private SportsmanState actualState;
        private byte[] _localStateBytes;

        public override void Run()
        {
            ContainerHolder.Container.BuildUp(this);

            _fencingStats.LogEventOnce("InitPlayerStateOnce");
            LoadLocalState();

            // Subscribed before any request is sent and removed only in SendOnComplete.
            _requestQueue.OnConnectionProblem += OnConnectionProblem;

            if (_networkState.OfflineMode)
            {
                actualState = localState;
                InitSharedLogic();
            }
            else
            {
                LoadRemoteState();
            }
        }

        private void OnConnectionProblem(Response response, Exception exception)
        {
            actualState = localState;
            InitSharedLogic();
        }

        private void LoadLocalState()
        {
            if (SaveFileExist)
            {
                // When no valid save exists, _localStateBytes stays null, so the init request then
                // carries no state.
                _localStateBytes = File.ReadAllBytes(SavePath);

                var saveCrc = Crc32.Compute(_localStateBytes);
                // A stored CRC of 0 skips the check; on a mismatch the backup is read only if it
                // exists, and the backup is not CRC-checked.
                var prefsCrc = (uint)PlayerPrefsCached.GetInt("SaveCRC", 0);
                if (prefsCrc != 0 && saveCrc != prefsCrc && File.Exists(SavePathBak))
                {
                    Debug.LogError(string.Format("Save corrupted: loaded CRC {0}; player prefs CRC {1}", saveCrc, prefsCrc));
                    _localStateBytes = File.ReadAllBytes(SavePathBak);
                }

                localState = FencingSerializer.Deserialize<SportsmanState>(_localStateBytes);
            }
            else
            {
                // Clearing all prefs also drops SaveVersion and SaveCRC.
                PlayerPrefs.DeleteAll();
                localState = DefaultState.CreateDefaultState(_defs.Defs);
            }
        }

        private void LoadRemoteState()
        {
            SendInitRequest();
        }

        private void SendInitRequest()
        {
            // The local bytes go to the server, and the reply is handled by OnRemoteStateLoaded.
            _requestQueue.SendRequest(
                new Request
                {
                    InitRequest = new InitRequest
                    {
                        State = _localStateBytes
                    }
                },
                OnRemoteStateLoaded,
                OnConnectionProblem: null);
        }

        private void OnRemoteStateLoaded(Response r, DataCollection container)
        {
            remoteStateBytes = container.Data;
            remoteState = FencingSerializer.Deserialize<SportsmanState>(remoteStateBytes);

            var localValue = CalculateStateValue(localState);
            var remoteValue = CalculateStateValue(remoteState);

            // Equal serials take the remote state. Different serials with equal values silently
            // take the higher serial. Otherwise a higher local serial forces local, and a higher
            // remote serial asks the player. Example: local serial 10 with 3 passed levels against
            // remote serial 12 with 5 passed opens the dialog showing 5 and 3.
            if (localState.CommandSerialNumber == remoteState.CommandSerialNumber)
            {
                actualState = remoteState;
                InitSharedLogic();
            }
            else if ((localState.CommandSerialNumber != remoteState.CommandSerialNumber) && (localValue == remoteValue))
            {
                if (localState.CommandSerialNumber > remoteState.CommandSerialNumber)
                {
                    ForceLocalState();
                }
                else
                {
                    ForceRemoteState();
                }
            }
            else if (localState.CommandSerialNumber > remoteState.CommandSerialNumber)
            {
                ForceLocalState();
            }
            else if (localState.CommandSerialNumber < remoteState.CommandSerialNumber)
            {
                // A local value of -1, meaning a state with no commands, is displayed as 0.
                if (localValue < 0)
                {
                    localValue = 0;
                }

                if (remoteValue < 0)
                {
                    localValue = 0;
                }

                // Remote is formatted first, then local; the first button forces remote and the
                // second forces local.
                MessageBoxScreen.Show("init_progress_replace_caption",
                    string.Format(_localizationData.Get("init_progress_replace_description"), remoteValue, localValue),
                    "init_progress_replace_force_remote",
                    "init_progress_replace_force_local",
                    ForceRemoteState,
                    ForceLocalState);
            }
        }

        /// <summary>
        /// Example: serial 0 gives -1; otherwise, with 7 levels of which 4 are Passed, it gives 4.
        /// </summary>
        public static long CalculateStateValue(SportsmanState sportsmanState)
        {
            if (sportsmanState.CommandSerialNumber == 0)
            {
                return -1L;
            }

            return sportsmanState.Levels.Count(x => x.EventState == EventState.Passed);
        }

        private void InitSharedLogic()
        {
            MakeSharedLogic(actualState);
            // The core is built synchronously, while completion is deferred to a coroutine on the
            // update provider.
            _updateProvider.StartCoroutine(SendOnComplete());
        }

        private void ForceLocalState()
        {
            actualState = localState;

            // The local state replaces the server copy; the response is ignored and initialization
            // does not wait for it.
            var request = new Request { ReplaceStateRequest = new ReplaceStateRequest { State = FencingSerializer.Serialize(actualState) } };
            _requestQueue.SendRequest(request, (resp, data) =>
            {
            }, OnConnectionProblem:null);

            InitSharedLogic();
        }

        private void ForceRemoteState()
        {
            actualState = remoteState;
            // The server's bytes overwrite the local save file, so the next load starts from them.
            File.WriteAllBytes(SavePath, remoteStateBytes);

            InitSharedLogic();
        }

        private void MakeSharedLogic(SportsmanState state)
        {
            // The definitions' optimized collections are filled before the core is built from
            // them.
            _defs.Defs.PopulateOptimizedCollections();
            var sharedLogicCore = new SharedLogicCore(state, _defs.Defs);

            sharedLogicCore.OnLogMessage += (m) => { };

            _fencingStats.InitializeSharedLogicCore(sharedLogicCore);
            _fencingStats.SubscribeToEvents();

            // Registered as both the concrete type and ISharedLogic, so either can be resolved
            // later; TaskInitRequestQueue resolves the concrete type.
            ContainerHolder.Container.RegisterInstance(sharedLogicCore);
            ContainerHolder.Container.RegisterInstance<ISharedLogic>(sharedLogicCore);
        }

        private System.Collections.IEnumerator SendOnComplete()
        {
            // Waits 0.1 seconds of scaled game time before finishing.
            yield return new WaitForSeconds(0.1f);
            if (_errorWindow != null)
            {
                _gui.Close(_errorWindow.gameObject);
            }
            // After this, later connection problems no longer re-run InitSharedLogic.
            _requestQueue.OnConnectionProblem -= OnConnectionProblem;
            _networkState.BaseStateRecieved = true;
            OnComplete(this);
        }
    }
}
