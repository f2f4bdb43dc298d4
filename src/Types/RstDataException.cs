/*
 * An exception carrying a numeric error code and a message, set either through the constructors or
 * by Parse from a JObject.
 */
using Newtonsoft.Json.Linq;
using System;

namespace RST.Types
{
    public class RstDataException : RstDataExceptionBase, IRstDataType<JObject>
    {
        public RstDataException() { }
        public RstDataException(string message) : base(message) { }
        public RstDataException(Exception innerException) : base(innerException) { }

        public RstDataException(uint errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Reads the "Code" and "Message" keys into ErrorCode and ErrorMessage; the message passed
        /// to the base constructor is left as it was.
        /// </summary>
        public void Parse(JObject data)
        {
            ErrorCode = TypeConverter.Parse<uint>(data.Value<string>("Code"));
            ErrorMessage = TypeConverter.Parse<string>(data.Value<string>("Message"));
        }
    }
}
