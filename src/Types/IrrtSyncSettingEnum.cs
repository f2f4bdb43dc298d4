namespace RST.Types
{
    /// <summary>
    /// How an IRRT volume synchronizes.
    /// </summary>
    public enum IrrtSyncSettingEnum : ulong
    {
        Manual = 0,
        Automatic = 1,
        Unknown = ulong.MaxValue
    }
}
