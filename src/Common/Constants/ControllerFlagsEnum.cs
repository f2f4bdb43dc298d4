namespace RST.Common.Constants.ControllerFlags
{
    /// <summary>
    /// Flags of a controller, read from a bit mask.
    /// </summary>
    public enum ControllerFlagsEnum : ulong
    {
        VmdRemapSupported = 0x1,
        VmdRemapEnabled = 0x2,
        RohiSupported = 0x4,
        OptaneSupported = 0x8,
        Unknown = ulong.MaxValue
    }
}
