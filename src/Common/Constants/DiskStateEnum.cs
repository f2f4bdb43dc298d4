namespace RST.Common.Constants.DiskState
{
    /// <summary>
    /// The state of a disk.
    /// </summary>
    public enum DiskStateEnum : ulong
    {
        Normal = 0,
        AtRisk = 1,
        Failed = 2,
        Missing = 3,
        Locked = 4,
        Offline = 5,
        Unknown = ulong.MaxValue
    }
}
