using System;
using System.Threading.Tasks;

namespace RST.Event
{
    /// <summary>
    /// Waits on the service's events and raises them to observers.
    /// </summary>
    public interface IRstEventWorker
    {
        event EventHandler<RstEventArgs> AnyEvent;
        event EventHandler<RstEventArgs> CustomEvent;
        Task StartWorker();
    }
}
