namespace RST.Common.Constants.ControllerFeatures
{
    /// <summary>
    /// Features a controller supports, read from a bit mask.
    /// </summary>
    public enum ControllerFeaturesEnum : ulong
    {
        Raid = 0x1,
        Optane = 0x2,
        RebuildOnHotInsert = 0x4,
        Lpm = 0x8,
        VmdRemap = 0x10,
        Irrt = 0x20,
        Unknown = ulong.MaxValue
    }
}
