// Stand-in for the storage service, which commands the controller's devices and cannot be had
// here. It serves JSON replies from a folder, records commands and queues events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RstHsaMwRpcClientInterface
{
    /// <summary>
    /// Plain stand-in for the storage service: records are read from &lt;folder&gt;/&lt;TypeName&gt;.json,
    /// server info from &lt;folder&gt;/ServerInfo.json.
    /// </summary>
    public class RstServiceStandIn : IRstDataSource, IRstActionSource, IRstReadOnlySource, IRstEventSource, IDisposable
    {
        /// <summary>
        /// The service's success code.
        /// </summary>
        const uint _successCode = 0x200B0000;

        readonly string _folder;
        readonly object _eventLock = new object();
        readonly Queue<RstEventResult> _events = new Queue<RstEventResult>();
        bool _isDisposed;

        /// <summary>
        /// Every command received, in call order.
        /// </summary>
        public List<Tuple<int, string>> Actions { get; } = new List<Tuple<int, string>>();

        public RstServiceStandIn(string folder)
        {
            _folder = folder;
        }

        public string GetData(string typeName)
        {
            string path = Path.Combine(_folder, typeName + ".json");
            // The service has no records of a type whose file is missing.
            return File.Exists(path) ? File.ReadAllText(path) : "{\"" + typeName + "\": []}";
        }

        public RstServerInfo GetInfo()
        {
            string json = File.ReadAllText(Path.Combine(_folder, "ServerInfo.json"));
            return JsonConvert.DeserializeObject<RstServerInfo>(json, new StringEnumConverter());
        }

        public uint Action(int actionId, string input)
        {
            lock (Actions)
            {
                Actions.Add(Tuple.Create(actionId, input));
            }
            return _successCode;
        }

        /// <summary>
        /// Queues one event entry and wakes the waiting call.
        /// </summary>
        public void RaiseEvent(uint controllerScsiHost, ulong eventVector)
        {
            lock (_eventLock)
            {
                _events.Enqueue(new RstEventResult { controllerScsiHost = controllerScsiHost, eventVector = eventVector });
                Monitor.PulseAll(_eventLock);
            }
        }

        /// <summary>
        /// Blocks until entries are queued and returns them all, in order; returns none when the
        /// timeout in milliseconds passes (uint.MaxValue: no timeout) or on Dispose.
        /// </summary>
        public IEnumerable<RstEventResult> WaitOnEventBuffered(uint timeout, uint offset)
        {
            int wait = timeout == uint.MaxValue ? Timeout.Infinite : (int)Math.Min(timeout, int.MaxValue);
            lock (_eventLock)
            {
                while (_events.Count == 0 && !_isDisposed)
                {
                    if (!Monitor.Wait(_eventLock, wait))
                    {
                        break;
                    }
                }
                if (_isDisposed)
                {
                    return new RstEventResult[0];
                }
                RstEventResult[] entries = _events.ToArray();
                _events.Clear();
                return entries;
            }
        }

        public void Dispose()
        {
            lock (_eventLock)
            {
                _isDisposed = true;
                Monitor.PulseAll(_eventLock);
            }
        }
    }
}
