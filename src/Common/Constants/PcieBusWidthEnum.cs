namespace RST.Common.Constants.PcieBusWidth
{
    /// <summary>
    /// The number of PCIe lanes presented to the OS.
    /// </summary>
    public enum PcieBusWidthEnum : ulong
    {
        X1 = 0,
        X2 = 1,
        X4 = 2,
        X8 = 3,
        X16 = 4,
        Unknown = ulong.MaxValue
    }
}
