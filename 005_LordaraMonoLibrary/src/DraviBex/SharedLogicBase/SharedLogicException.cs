using System;

namespace DraviBex.SharedLogicBase
{
    public class SharedLogicException : Exception
    {
        public enum SharedLogicExceptionType
        {
            WrongCommandsOrder,
            CommandLost
        }

        public SharedLogicExceptionType Type { get; private set; }

        public SharedLogicException(SharedLogicExceptionType type, string message)
          : base(message)
        {
            Type = type;
        }
    }
}
