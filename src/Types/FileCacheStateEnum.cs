namespace RST.Types
{
    /// <summary>
    /// The state of the file cache.
    /// </summary>
    public enum FileCacheStateEnum : ulong
    {
        Disabled = 0,
        Enabled = 1,
        Unknown = ulong.MaxValue
    }
}
