namespace RST.Types
{
    /// <summary>
    /// Features the service supports, read from a bit mask.
    /// </summary>
    public enum ServiceFeaturesEnum : ulong
    {
        Raid = 0x1,
        Optane = 0x2,
        VmdRemap = 0x4,
        PersistentEvents = 0x8,
        OemConfigEvents = 0x10,
        Unknown = ulong.MaxValue
    }
}
