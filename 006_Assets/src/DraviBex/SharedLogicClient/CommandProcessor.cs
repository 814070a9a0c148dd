using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DraviBex.ClientConfig;
using DraviBex.FencingSerialization;
using DraviBex.ServerClientUtils;
using DraviBex.SharedLogic;
using S;
using UnityDI;
using UnityEngine;

namespace DraviBex.SharedLogicClient
{
    // Executes the client's commands: wraps each into an S.Command with the next serial number and the server time,
    // applies it to the shared logic, keeps it in the command log, and sends the processed commands to the server
    // in batches (ProcessCommandsBatchRequest with the state's control hash; the commands themselves travel as an
    // S.CommandBatch in the request's DataCollection.Data), which the server replays and checks.
    public class CommandProcessor : MonoBehaviour
    {
        // S.Command holds each command type in a property of that type.
        private static readonly Dictionary<Type, PropertyInfo> CommandProperties = typeof(Command).GetProperties()
            .Where(p => p.CanWrite && p.PropertyType.IsClass && p.PropertyType.Namespace == "S")
            .ToDictionary(p => p.PropertyType);

        [Dependency] private SharedTime _sharedTime;
        [Dependency] private RequestQueue _requestQueue;
        [Dependency] private NetworkState _networkState;
        [Dependency] private Config _config;

        private readonly List<Command> _commandLog = new List<Command>();
        private readonly List<Command> _unsentCommands = new List<Command>();
        private bool _batchSending;

        public event Action OnCommandProcessed;

        private void Awake()
        {
            ContainerHolder.Container.BuildUp(this);
        }

        public void ExecuteCommand(object commandObject, Action onComplete = null)
        {
            var core = ContainerHolder.Container.Resolve<SharedLogicCore>();
            var command = new Command
            {
                SerialNumber = core.CommandSerialNumber + 1,
                Timestamp = _sharedTime.GetNowDateTime().Ticks,
            };
            CommandProperties[commandObject.GetType()].SetValue(command, commandObject);

            // The commands that the shared logic's events execute while this one is processed come after it.
            var logIndex = _commandLog.Count;
            var unsentIndex = _unsentCommands.Count;
            core.Process(command);
            _commandLog.Insert(logIndex, command);
            _unsentCommands.Insert(unsentIndex, command);

            if (OnCommandProcessed != null)
                OnCommandProcessed();
            if (onComplete != null)
                onComplete();
        }

        public List<Command> GetCommandLog()
        {
            return _commandLog;
        }

        // The commands go to the server once it holds the base state (not with a local state), one batch at a time.
        private void Update()
        {
            if (_unsentCommands.Count > 0 && !_batchSending && !_config.UseLocalState
                && _networkState.BaseStateRecieved && !_networkState.OfflineMode)
            {
                SendBatch();
            }
        }

        private void SendBatch()
        {
            var batch = new CommandBatch();
            batch.commandsList.AddRange(_unsentCommands);
            var request = new Request
            {
                ProcessCommandsBatchRequest = new ProcessCommandsBatchRequest
                {
                    hashCode = ContainerHolder.Container.Resolve<SharedLogicCore>().GetStateControlHash(),
                    CommandCount = batch.commandsList.Count,
                },
            };

            // A refused batch (e.g. HASH_CHECK_FAILED) goes to RequestQueue.OnFailed and stops the sending;
            // a batch that did not reach the server is sent again with the commands processed since.
            _batchSending = true;
            _requestQueue.SendRequest(request,
                (response, data) =>
                {
                    _unsentCommands.RemoveRange(0, batch.commandsList.Count);
                    _batchSending = false;
                },
                (response, exception) => _batchSending = false,
                FencingSerializer.Serialize(batch));
        }
    }
}
