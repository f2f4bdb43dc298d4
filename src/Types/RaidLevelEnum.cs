namespace RST.Types
{
    /// <summary>
    /// RAID levels; read from a bit mask where a set is given.
    /// </summary>
    public enum RaidLevelEnum : ulong
    {
        Raid0 = 0x1,
        Raid1 = 0x2,
        Raid5 = 0x4,
        Raid10 = 0x8,
        Irrt = 0x10,
        Unknown = ulong.MaxValue
    }
}
