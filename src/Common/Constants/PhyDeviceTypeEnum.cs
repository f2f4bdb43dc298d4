namespace RST.Common.Constants.PhyDeviceType
{
    /// <summary>
    /// The kind of device attached to a PHY.
    /// </summary>
    public enum PhyDeviceTypeEnum : ulong
    {
        NoDevice = 0,
        Disk = 1,
        Atapi = 2,
        PortMultiplier = 3,
        Unknown = ulong.MaxValue
    }
}
