namespace RST.Types
{
    /// <summary>
    /// The state of a volume.
    /// </summary>
    public enum VolumeStateEnum : ulong
    {
        Normal = 0,
        Degraded = 1,
        Failed = 2,
        Rebuilding = 3,
        Initializing = 4,
        Verifying = 5,
        Migrating = 6,
        Unknown = ulong.MaxValue
    }
}
