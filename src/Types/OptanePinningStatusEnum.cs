namespace RST.Types
{
    /// <summary>
    /// Whether files are pinned to the cache.
    /// </summary>
    public enum OptanePinningStatusEnum : ulong
    {
        Disabled = 0,
        Enabled = 1,
        Unknown = ulong.MaxValue
    }
}
