// Stand-in for the storage service's client interface, which cannot be had here.
namespace RstHsaMwRpcClientInterface
{
    /// <summary>
    /// The service's answer to an info call: the call's result code, the caller's access, the
    /// service version and its feature mask.
    /// </summary>
    public class RstServerInfo
    {
        public uint CallResult { get; set; }
        public RstAccessRights Access { get; set; }
        public uint MajorVer { get; set; }
        public uint MinorVer { get; set; }
        public uint Hotfix { get; set; }
        public uint Build { get; set; }
        public ulong ServiceSupportedFeatures { get; set; }
    }
}
