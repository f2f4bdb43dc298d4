namespace RST.Types
{
    /// <summary>
    /// The partition scheme of a disk.
    /// </summary>
    public enum PartitionTypeEnum : ulong
    {
        None = 0,
        Mbr = 1,
        Gpt = 2,
        Unknown = ulong.MaxValue
    }
}
