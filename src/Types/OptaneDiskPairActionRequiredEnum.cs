namespace RST.Types
{
    /// <summary>
    /// Actions a cache disk pair needs, read from a bit mask.
    /// </summary>
    public enum OptaneDiskPairActionRequiredEnum : ulong
    {
        Restart = 0x1,
        DisableAndEnable = 0x2,
        ReplaceFastDisk = 0x4,
        ReplaceSlowDisk = 0x8,
        Unknown = ulong.MaxValue
    }
}
