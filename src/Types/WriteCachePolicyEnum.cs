namespace RST.Types
{
    /// <summary>
    /// Whether write caching is in effect.
    /// </summary>
    public enum WriteCachePolicyEnum : ulong
    {
        Inactive = 0,
        Active = 1,
        Unknown = ulong.MaxValue
    }
}
