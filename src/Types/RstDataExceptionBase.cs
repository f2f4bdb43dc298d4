using System;

namespace RST.Types
{
    /// <summary>
    /// Base of the library's exception, carrying the service's error code and message.
    /// </summary>
    public abstract class RstDataExceptionBase : Exception, IRstDataError
    {
        public uint ErrorCode { get; protected set; }
        public string ErrorMessage { get; protected set; }

        protected RstDataExceptionBase() { }

        protected RstDataExceptionBase(string message) : base(message)
        {
            ErrorMessage = message;
        }

        protected RstDataExceptionBase(Exception innerException) : base(innerException.Message, innerException)
        {
            ErrorMessage = innerException.Message;
        }
    }
}
