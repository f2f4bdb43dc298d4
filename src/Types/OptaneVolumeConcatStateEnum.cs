namespace RST.Types
{
    /// <summary>
    /// The concatenation state of the cache volume.
    /// </summary>
    public enum OptaneVolumeConcatStateEnum : ulong
    {
        Separated = 0,
        Concatenating = 1,
        Concatenated = 2,
        Separating = 3,
        Unknown = ulong.MaxValue
    }
}
