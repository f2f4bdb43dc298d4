// Stand-in for the storage service's client interface, which cannot be had here.
namespace RstHsaMwRpcClientInterface
{
    /// <summary>
    /// Reads the service's version, feature set and the caller's access rights.
    /// </summary>
    public interface IRstReadOnlySource
    {
        RstServerInfo GetInfo();
    }
}
