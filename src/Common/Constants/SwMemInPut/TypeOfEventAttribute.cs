using System;
using RST.Event;

namespace RST.Common.Constants.SwMemInPut
{
    /// <summary>
    /// Gives an event its type and the bit that stands for it in the event mask.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class TypeOfEventAttribute : Attribute
    {
        private readonly RstEventType _EventType;
        private readonly ulong _EventMask;

        public TypeOfEventAttribute(RstEventType eventType, ulong eventMask)
        {
            _EventType = eventType;
            _EventMask = eventMask;
        }

        public RstEventType EventType => _EventType;
        public ulong EventMask => _EventMask;
    }
}
