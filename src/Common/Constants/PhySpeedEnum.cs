namespace RST.Common.Constants.PhySpeed
{
    /// <summary>
    /// The negotiated link speed of a PHY.
    /// </summary>
    public enum PhySpeedEnum : ulong
    {
        NotNegotiated = 0,
        Gen1 = 1,
        Gen2 = 2,
        Gen3 = 3,
        Unknown = ulong.MaxValue
    }
}
