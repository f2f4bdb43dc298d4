namespace RST.Types
{
    /// <summary>
    /// The status of the last cache operation.
    /// </summary>
    public enum OptaneOperationStatusEnum : ulong
    {
        Idle = 0,
        InProgress = 1,
        Completed = 2,
        Failed = 3,
        Unknown = ulong.MaxValue
    }
}
