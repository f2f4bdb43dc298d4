using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using RST.Types;
using RstHsaMwRpcClientInterface;

namespace RST.Data
{
    /// <summary>
    /// base class, with non-disposable members
    /// </summary>
    public abstract class RstDataBase
    {
        protected IRstDataSource _source;
        protected IDataListFactory<JObject> _dataFactory;

        public RstDataBase(Func<IRstDataSource> sourceFactory, IDataListFactory<JObject> dataFactory)
        {
            // Checked before invoking the factory; the data factory is checked only after the
            // source is created.
            if(sourceFactory == null)
            {
                throw new ArgumentNullException("SourceFactory");
            }

            // The source is created once here and shared by all fetches from this instance.
            _source = sourceFactory.Invoke();
            _dataFactory = dataFactory;

            //Source is an argument but still used as acceptance test to check when MW CRP DLLs are available
            if (_source == null)
            {
                throw new RstDataException("Data source factory method did not return an object");
            }

            if (dataFactory == null)
            {
                throw new ArgumentNullException("DataFactory");
            }
        }

        internal List<Tifc> FetchObjectList<Tifc, Tclass>() where Tclass : IRstDataType<JObject>, Tifc, new()
        {
            return _dataFactory.FetchObjectList<Tifc, Tclass>(_source);
        }

    }
}
