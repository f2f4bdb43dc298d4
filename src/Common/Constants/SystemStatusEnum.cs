namespace RST.Common.Constants.SystemStatus
{
    /// <summary>
    /// The overall storage status of the system.
    /// </summary>
    public enum SystemStatusEnum : ulong
    {
        Normal = 0,
        Warning = 1,
        Error = 2,
        Unknown = ulong.MaxValue
    }
}
