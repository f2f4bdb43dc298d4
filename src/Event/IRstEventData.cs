using System.Collections.Generic;
using RST.Common.Constants.SwMemInPut;

namespace RST.Event
{
    /// <summary>
    /// The events of one type that occurred during a tick.
    /// </summary>
    public interface IRstEventData
    {
        bool IsAnyEvent { get; }
        IEnumerable<RstEvents> CurrentEvents { get; }
        RstEventType EventType { get; }
    }
}
