namespace RST.Types
{
    /// <summary>
    /// The lock security state of a disk.
    /// </summary>
    public enum LockSecuritySettingsEnum : ulong
    {
        NotSupported = 0,
        Disabled = 1,
        Unlocked = 2,
        Locked = 3,
        Unknown = ulong.MaxValue
    }
}
