
namespace RST.Types
{
    /// <summary>
    /// Read-only view of the cache migration progress of a controller.
    /// </summary>
    public interface IVolatileOptaneMigrationProgress
    {
        uint ControllerScsiHost { get; }
        uint InitialMigrationProgress { get; }
        uint InitialBlockMigrationProgress { get; }
        uint InitialBootOptimizationProgress { get; }
        uint BlockCacheSynchProgress { get; }
    }
}
