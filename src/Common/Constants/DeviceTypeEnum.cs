namespace RST.Common.Constants.DeviceType
{
    /// <summary>
    /// The kind of device a disk record stands for.
    /// </summary>
    public enum DeviceTypeEnum : ulong
    {
        Disk = 0,
        Atapi = 1,
        Enclosure = 2,
        Unknown = ulong.MaxValue
    }
}
