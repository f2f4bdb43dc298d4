using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using RST.Types;
using RST.Event;
using RstHsaMwRpcClientInterface;

namespace RST.Event
{
    /// <summary>
    /// worker that handles events
    /// </summary>
    [DesignerCategory("")]
    public class RstEventWorker : IRstEventWorker, IDisposable
    {
        // event to observers: any event
        public event EventHandler<RstEventArgs> AnyEvent;

        // event to observers: custom event
        public event EventHandler<RstEventArgs> CustomEvent;

        //
        // members
        //
        readonly Object _lockObj = new Object();              // used to synchronize access to __isRunning
        /// <summary>
        /// Guards _isDisposed separately from _lockObj, so disposing never waits on the running
        /// check.
        /// </summary>
        readonly Object _disposeLock = new Object();          // used to synchronize access to __isDisposed

        readonly RstHsaMwRpcClientInterface.IRstEventSource _source;
        Func<IEnumerable<ulong>, RstEventType, IRstEventData> _eventDataFunc;
        bool _isDisposed = false;             // disposed yes or no
        bool _isRunning = false;              // running yes or no
        CancellationTokenSource _cancellationTokenSource;    // used to keep track of cancellation
        /// <summary>
        /// The mask that GetEventType applies: the event type sits in the upper 16 bits of
        /// controllerScsiHost.
        /// </summary>
        const uint _eventTypeMask = 0xFFFF0000;
        /// <summary>
        /// Passed to WaitOnEventBuffered on every wait.
        /// </summary>
        const uint _eventBufferOffset = 0x320;
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="source"></param>
        public RstEventWorker(IRstEventSource source, Func<IEnumerable<ulong>, RstEventType, IRstEventData> eventDataFunc)
        {
            _source = source;
            _eventDataFunc = eventDataFunc;
            _cancellationTokenSource = new CancellationTokenSource();
        }

        /// <summary>
        /// event handling kickoff
        /// </summary>
        public async Task StartWorker()
        {
            // InterlockRunning returns the previous flag, so false means this call claimed the
            // worker. A second start throws, even after the first loop has ended, because
            // _isRunning is never reset.
            if (InterlockRunning() == false)
            {
                // implicit requeue
                await HandleEvents(this._cancellationTokenSource.Token);
            }
            else
            {
                throw new RstDataException("Worker already running");
            }
        }

        /// <summary>
        /// handling of events
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task HandleEvents(CancellationToken token)
        {
            while (token.IsCancellationRequested == false)
            {
                try
                {
                    // The thread will block inside WaitOnEventBuffered
                    var eventSourceData = await Task.Run(() => { return _source.WaitOnEventBuffered(UInt32.MaxValue, _eventBufferOffset); }, token);

                    // Checked again after the wait returns, so events arriving after Dispose has
                    // cancelled are not raised to observers.
                    if (token.IsCancellationRequested == true)
                    {
                        break;
                    }

                    // Entries are grouped by event type first, so one wake-up yields one event
                    // object per type, not one per raw entry.
                    var events = GetEvents(eventSourceData);
                    foreach (var evnt in events)
                    {
                        if (evnt.IsAnyEvent)
                        {
                            // Only these two types reach observers; other types are dropped
                            // without notice.
                            switch (evnt.EventType)
                            {
                                case RstEventType.SequentialUiEvent:
                                    AnyEvent?.Invoke(this, new RstEventArgs(evnt));
                                    break;
                                case RstEventType.OemConfigEvent:
                                    CustomEvent?.Invoke(this, new RstEventArgs(evnt));
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                catch (COMException ex)
                {
                    // Any failure, including a COM error from the source, ends the loop and
                    // surfaces to the awaiter of StartWorker as RstDataException.
                    throw new RstDataException(ex);
                }
                catch (Exception ex)
                {
                    throw new RstDataException(ex);
                }
            }   // end while(!token.IsCancellationRequested)
        }


        /// <summary>
        /// Dispose()
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// manual is true from Dispose() and false from the finalizer, which must not touch other
        /// managed objects.
        /// </summary>
        private void Dispose(bool manual)
        {
            // don't get double disposed
            lock (_disposeLock)
            {
                if (_isDisposed)
                {
                    return;
                }

                _isDisposed = true;
            }

            if (manual)
            {
                // cancel any pending task
                _cancellationTokenSource.Cancel();

                if (_source is IDisposable disposableSource)
                {
                    try
                    {
                        disposableSource.Dispose();
                    }
                    catch (COMException everything)
                    {
                        throw new RstDataException(everything);
                    }
                    catch (Exception everything)
                    {
                        throw new RstDataException(everything);
                    }
                }
            }
        }

        /// <summary>
        /// interlock code to ensure one eventhandling worker running only
        /// </summary>
        /// <returns></returns>
        private bool InterlockRunning()
        {
            bool oldIsRunning;
            lock (_lockObj)
            {
                oldIsRunning = _isRunning;
                if (_isRunning == false)
                {
                    _isRunning = true;
                }
            }

            return oldIsRunning;
        }

        /// <summary>
        /// rehash the events provided by the event source
        /// </summary>
        /// <param name="eventSourceData"></param>
        /// <returns></returns>
        private IEnumerable<IRstEventData> GetEvents(IEnumerable<RstEventResult> eventSourceData)
        {
            Dictionary<RstEventType, IList<UInt64> > events = new Dictionary<RstEventType, IList<UInt64>>();

            foreach (var item in eventSourceData)
            {
                // The upper 16 bits pick the type: for example 0x00020005 gives type value 2 if
                // RstEventType defines it.
                RstEventType eventType = GetEventType(item.controllerScsiHost);
                // Create new key if it does not exist
                if (!events.ContainsKey(eventType))
                {
                    // Keeps the first-seen order of types only as far as Dictionary enumeration
                    // allows; callers should not rely on order.
                    events.Add(eventType, new List<UInt64>());
                }

                events[eventType].Add(item.eventVector);
            }
            // ToList runs _eventDataFunc once per type now, rather than each time the result is
            // enumerated.
            return events.Select(pair => _eventDataFunc.Invoke(pair.Value, pair.Key)).ToList();
        }

        private RstEventType GetEventType(UInt32 controllerScsiHost)
        {
            uint num = (controllerScsiHost & _eventTypeMask) >> 16;
            // Values not defined in RstEventType map to Invalid, which HandleEvents then ignores.
            if (Enum.IsDefined(typeof(RstEventType), (int)num))
            {
                var retVal = (RstEventType)num;
                // A defined value equal to Invalid is treated as SequentialUiEvent, so it still
                // reaches AnyEvent.
                if (retVal == RstEventType.Invalid)
                {
                    retVal = RstEventType.SequentialUiEvent;
                }
                return retVal;
            }

            return RstEventType.Invalid;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="RstEventWorker"/> class.
        /// </summary>
        ~RstEventWorker()
        {
            Dispose(false);
        }

    }
}
