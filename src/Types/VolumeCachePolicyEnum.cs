namespace RST.Types
{
    /// <summary>
    /// The cache policy of a volume.
    /// </summary>
    public enum VolumeCachePolicyEnum : ulong
    {
        Off = 0,
        ReadOnly = 1,
        WriteBack = 2,
        WriteThrough = 3,
        Unknown = ulong.MaxValue
    }
}
