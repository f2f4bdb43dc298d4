namespace RST.Types
{
    /// <summary>
    /// How the size of a volume follows from its disks.
    /// </summary>
    public enum RaidSizeAlgorithmEnum : ulong
    {
        Sum = 0,
        Min = 1,
        SumMinusOne = 2,
        HalfSum = 3,
        Unknown = ulong.MaxValue
    }
}
