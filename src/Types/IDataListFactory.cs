using System.Collections.Generic;
using RstHsaMwRpcClientInterface;

namespace RST.Types
{
    /// <summary>
    /// Reads the records of one type from a data source.
    /// </summary>
    public interface IDataListFactory<T>
    {
        List<Tifc> FetchObjectList<Tifc, Tclass>(IRstDataSource source) where Tclass : IRstDataType<T>, Tifc, new();
    }
}
