// Stand-in for the storage service's client interface, which cannot be had here.
namespace RstHsaMwRpcClientInterface
{
    /// <summary>
    /// Sends one storage command, given by its action id and a JSON object, and returns the
    /// service's result code.
    /// </summary>
    public interface IRstActionSource
    {
        uint Action(int actionId, string input);
    }
}
