// Stand-in for the storage service's client interface, which cannot be had here.
namespace RstHsaMwRpcClientInterface
{
    /// <summary>
    /// The access the service grants to the caller.
    /// </summary>
    public enum RstAccessRights
    {
        eRstAccessGranted,
        eRstAccessDenied,
        eRstNoAdmin
    }
}
