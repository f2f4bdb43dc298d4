namespace RST.Common.Constants.ControllerType
{
    /// <summary>
    /// The kind of a controller.
    /// </summary>
    public enum ControllerTypeEnum : ulong
    {
        Sata = 0,
        Sas = 1,
        Nvme = 2,
        Vmd = 3,
        Unknown = ulong.MaxValue
    }
}
