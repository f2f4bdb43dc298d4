namespace RST.Types
{
    /// <summary>
    /// The status of a cache disk pair.
    /// </summary>
    public enum OptaneDiskPairStatusEnum : ulong
    {
        Disabled = 0,
        Enabled = 1,
        Enabling = 2,
        Disabling = 3,
        Degraded = 4,
        Failed = 5,
        Unknown = ulong.MaxValue
    }
}
