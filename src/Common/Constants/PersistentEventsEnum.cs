namespace RST.Common.Constants.PersistentEvents
{
    /// <summary>
    /// Events the service keeps until they are reset, read from a bit mask.
    /// </summary>
    public enum PersistentEventsEnum : ulong
    {
        DiskSmartEvent = 0x1,
        DiskMissing = 0x2,
        VolumeDegraded = 0x4,
        VolumeFailed = 0x8,
        Unknown = ulong.MaxValue
    }
}
