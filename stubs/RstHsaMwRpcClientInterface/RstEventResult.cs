// Stand-in for the storage service's client interface, which cannot be had here.
namespace RstHsaMwRpcClientInterface
{
    /// <summary>
    /// One buffered event entry: the event type sits in the upper 16 bits of controllerScsiHost,
    /// the events that occurred in the bits of eventVector.
    /// </summary>
    public struct RstEventResult
    {
        public uint controllerScsiHost;
        public ulong eventVector;
    }
}
