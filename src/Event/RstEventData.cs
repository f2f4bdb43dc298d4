using RST.Common.Constants.SwMemInPut;
using System.Collections.Generic;
using System.Reflection;

namespace RST.Event
{
    /// <summary>
    /// Parses the events values to enums for readability
    /// </summary>
    public class RstEventData : IRstEventData
    {
        /// <summary>
        /// A list representing all events that occurred during a tick
        /// </summary>
        private readonly List<RstEvents> _mEventList;

        /// <summary>
        /// Initializes a new instance of the <see cref="RstEventData"/> class.
        /// </summary>
        /// <param name="bufferedInputs">A list of events that occurred.</param>
        /// <param name="eventType">Event type corresponding to input list.</param>
        public RstEventData(IEnumerable<ulong> bufferedInputs, RstEventType eventType)
        {
            // Each buffered mask is decoded in turn and appended, so the same event in several
            // masks shows up more than once.
            _mEventList = new List<RstEvents>();
            EventType = eventType;
            foreach (var currentEvent in bufferedInputs)
            {
                PopulateEventList(currentEvent);
            }
        }

        /// <summary>
        /// Gets a value indicating whether there are any events.
        /// </summary>
        public bool IsAnyEvent => _mEventList.Count > 0;

        /// <summary>
        /// Gets the event list corresponding to the input events.
        /// </summary>
        public IEnumerable<RstEvents> CurrentEvents => _mEventList;

        /// <summary>
        /// Gets the event type corresponding to data.
        /// </summary>
        public RstEventType EventType { get; private set; }

        /// <summary>
        /// Populates the event list with active events of the event type.
        /// </summary>
        /// <param name="eventVector">The mask representing active events.</param>
        private void PopulateEventList(ulong eventVector)
        {
            // Every RstEvents member must carry a TypeOfEventAttribute; a member without one fails
            // on the [0] index and stops construction.
            foreach (RstEvents evt in System.Enum.GetValues(typeof(RstEvents)))
            {
                TypeOfEventAttribute typeOfEvent =
                    evt.GetType().GetMember(evt.ToString())[0]
                    .GetCustomAttributes(typeof(TypeOfEventAttribute), false)[0] as TypeOfEventAttribute;
                // Only events of this instance's type are kept, and a match needs any shared bit,
                // not all of the event's mask.
                if (typeOfEvent.EventType == EventType && (eventVector & typeOfEvent.EventMask) != 0)
                {
                    _mEventList.Add(evt);
                }
            }
        }
    }
}
