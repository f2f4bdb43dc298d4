namespace RST.Types
{
    /// <summary>
    /// The state of a RAID array.
    /// </summary>
    public enum ArrayStateEnum : ulong
    {
        Normal = 0,
        Degraded = 1,
        Failed = 2,
        Unknown = ulong.MaxValue
    }
}
