namespace RST.Common.Constants.SystemFeatures
{
    /// <summary>
    /// Features of the system, read from a bit mask.
    /// </summary>
    public enum SystemFeaturesEnum : ulong
    {
        Raid = 0x1,
        Optane = 0x2,
        Lpm = 0x4,
        VmdRemap = 0x8,
        RebuildOnHotInsert = 0x10,
        Irrt = 0x20,
        Unknown = ulong.MaxValue
    }
}
