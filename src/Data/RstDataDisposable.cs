/*
 * Adds disposal to the data base class: the first Dispose call releases the data source if it is
 * disposable, later or concurrent calls do nothing, and the finalizer only marks the object
 * disposed.
 */
using System;
using System.Runtime.InteropServices;
using RST.Types;
using RstHsaMwRpcClientInterface;
using RST.Data;
using Newtonsoft.Json.Linq;

namespace RST.Data
{
    /// <summary>
    /// base class, with disposable members
    /// </summary>
    public abstract class RstDataDisposable : RstDataBase, IDisposable
    {
        /// <summary>
        /// Read and set only under _disposeLock, so just one caller proceeds past the check.
        /// </summary>
        bool _isDisposed;
        readonly Object _disposeLock = new Object();          // used to synchronize access to __isDisposed

        /// <summary>
        /// create an IRstData
        /// </summary>
        /// <param name="source"></param>
        public RstDataDisposable(Func<IRstDataSource> sourceFactory, IDataListFactory<JObject> dataFactory) : base(sourceFactory, dataFactory) { }


        public void Dispose()
        {
            Dispose(true);
            // The source is already released, so the finalizer is no longer needed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// True from Dispose, false from the finalizer; only the true path touches _source.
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

                // Set before the source is disposed, so if that throws, a later call returns
                // without retrying.
                _isDisposed = true;
            }

            // free any unmanaged objects
            if (manual)
            {
                // dispose managed objects
                try
                {
                    if (_source is IDisposable disposableSource)
                    {
                        disposableSource.Dispose();
                    }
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

        ~RstDataDisposable()
        {
            // Runs with manual false, so only the disposed flag changes.
            Dispose(false);
        }
    }
}
