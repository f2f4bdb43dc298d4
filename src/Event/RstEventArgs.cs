using System;

namespace RST.Event
{
    /// <summary>
    /// Carries one decoded event to observers.
    /// </summary>
    public class RstEventArgs : EventArgs
    {
        private readonly IRstEventData _EventData;

        public RstEventArgs(IRstEventData eventData)
        {
            _EventData = eventData;
        }

        public IRstEventData EventData => _EventData;
    }
}
