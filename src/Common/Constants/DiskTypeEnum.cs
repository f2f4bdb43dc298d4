namespace RST.Common.Constants.DiskType
{
    /// <summary>
    /// The bus type of a disk.
    /// </summary>
    public enum DiskTypeEnum : ulong
    {
        Sata = 0,
        Sas = 1,
        Nvme = 2,
        Usb = 3,
        Unknown = ulong.MaxValue
    }
}
