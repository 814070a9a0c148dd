using System;
using System.Collections.Generic;

namespace DraviBex.SharedLogicBase
{
    /// <summary>
    /// The shared logic as the client framework sees it, whatever its state, definitions and command types.
    /// </summary>
    public interface ISharedLogic
    {
        event Action<string> OnLogMessage;

        float PlayerPower { get; }

        int CommandSerialNumber { get; }

        byte[] SerializedState { get; }

        void Process(object command);

        void ApplyCommands(List<object> commands);

        string StateInJson();

        int GetStateControlHash();
    }
}
