namespace RST.Types
{
    /// <summary>
    /// Sub state of the C&amp;G RAID engine; SL_NA outside a C&amp;G context.
    /// </summary>
    public enum CnGSubStateEnum : ulong
    {
        SL_NA = 0,
        SL_Normal = 1,
        SL_Degraded = 2,
        SL_Rebuilding = 3,
        Unknown = ulong.MaxValue
    }
}
