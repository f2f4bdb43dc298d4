namespace RST.Common.Constants.PcieBusSpeed
{
    /// <summary>
    /// The PCIe speed presented to the OS.
    /// </summary>
    public enum PcieBusSpeedEnum : ulong
    {
        Gen1 = 0,
        Gen2 = 1,
        Gen3 = 2,
        Gen4 = 3,
        Gen5 = 4,
        Unknown = ulong.MaxValue
    }
}
