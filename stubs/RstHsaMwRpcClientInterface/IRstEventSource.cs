// Stand-in for the storage service's client interface, which cannot be had here.
using System.Collections.Generic;

namespace RstHsaMwRpcClientInterface
{
    /// <summary>
    /// Waits on the service's events and returns the entries buffered since the last call.
    /// </summary>
    public interface IRstEventSource
    {
        IEnumerable<RstEventResult> WaitOnEventBuffered(uint timeout, uint offset);
    }
}
