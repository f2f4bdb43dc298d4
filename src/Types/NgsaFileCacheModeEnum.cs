namespace RST.Types
{
    /// <summary>
    /// File cache modes of a cache disk pair; read from a bit mask where a set is given.
    /// </summary>
    public enum NgsaFileCacheModeEnum : ulong
    {
        Off = 0x1,
        Safe = 0x2,
        Performance = 0x4,
        Unknown = ulong.MaxValue
    }
}
