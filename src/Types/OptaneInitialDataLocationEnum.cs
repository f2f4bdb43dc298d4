namespace RST.Types
{
    /// <summary>
    /// Where the data lay before caching was enabled.
    /// </summary>
    public enum OptaneInitialDataLocationEnum : ulong
    {
        SlowDisk = 0,
        FastDisk = 1,
        Unknown = ulong.MaxValue
    }
}
