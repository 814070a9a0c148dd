using System;
using System.Collections.Generic;

namespace DraviBex.SharedLogicBase
{
    /// <summary>
    /// Base of the shared logic: holds the player state and the definitions, changes the state only through
    /// commands and gives the state back serialized and hashed, so the client and the server can compare.
    /// </summary>
    public abstract class SharedLogicAbstract<TState, TDefs, TCommand> : ISharedLogic
    {
        protected TState _state;

        public TDefs Defs { get; private set; }

        public event Action<string> OnLogMessage;

        protected SharedLogicAbstract(TState state, TDefs defs)
        {
            _state = state;
            Defs = defs;
        }

        public void Log(string message)
        {
            OnLogMessage?.Invoke(message);
        }

        public abstract float PlayerPower { get; }

        public abstract int CommandSerialNumber { get; }

        public abstract byte[] SerializedState { get; }

        public abstract void Process(object command);

        public abstract void ApplyCommands(List<object> commands);

        public abstract string StateInJson();

        /// <summary>FNV-1a hash of the serialized state.</summary>
        public virtual int GetStateControlHash()
        {
            unchecked
            {
                uint hash = 2166136261;
                foreach (byte b in SerializedState)
                    hash = (hash ^ b) * 16777619;
                return (int)hash;
            }
        }
    }
}
