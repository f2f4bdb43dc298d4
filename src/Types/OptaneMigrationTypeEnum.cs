namespace RST.Types
{
    /// <summary>
    /// The kind of cache migration running.
    /// </summary>
    public enum OptaneMigrationTypeEnum : ulong
    {
        InitialMigration = 0,
        BlockMigration = 1,
        BootOptimization = 2,
        Unknown = ulong.MaxValue
    }
}
