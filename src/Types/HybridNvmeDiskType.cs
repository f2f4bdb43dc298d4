namespace RST.Types
{
    /// <summary>
    /// The part of a hybrid NVMe disk a disk record stands for.
    /// </summary>
    public enum HybridNvmeDiskType : ulong
    {
        NotHybrid = 0,
        FastMedia = 1,
        SlowMedia = 2,
        Unknown = ulong.MaxValue
    }
}
