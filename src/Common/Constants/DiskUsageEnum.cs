namespace RST.Common.Constants.DiskUsage
{
    /// <summary>
    /// What a disk is used for.
    /// </summary>
    public enum DiskUsageEnum : ulong
    {
        Available = 0,
        ArrayMember = 1,
        Spare = 2,
        OptaneMember = 3,
        Unknown = ulong.MaxValue
    }
}
