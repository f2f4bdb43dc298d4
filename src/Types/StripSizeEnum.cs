namespace RST.Types
{
    /// <summary>
    /// Strip sizes of a volume; read from a bit mask where a set is given.
    /// </summary>
    public enum StripSizeEnum : ulong
    {
        Size4KB = 0x1,
        Size8KB = 0x2,
        Size16KB = 0x4,
        Size32KB = 0x8,
        Size64KB = 0x10,
        Size128KB = 0x20,
        Unknown = ulong.MaxValue
    }
}
