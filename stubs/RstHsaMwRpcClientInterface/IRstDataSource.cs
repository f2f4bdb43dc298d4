// Stand-in for the storage service's client interface, which cannot be had here.
namespace RstHsaMwRpcClientInterface
{
    /// <summary>
    /// Reads the service's records of one type as a JSON reply.
    /// </summary>
    public interface IRstDataSource
    {
        string GetData(string typeName);
    }
}
