namespace RST.Types
{
    /// <summary>
    /// The power state of a disk.
    /// </summary>
    public enum DiskPowerStateEnum : ulong
    {
        Active = 0,
        Idle = 1,
        Standby = 2,
        Sleep = 3,
        Unknown = ulong.MaxValue
    }
}
