using RST.Event;

namespace RST.Common.Constants.SwMemInPut
{
    /// <summary>
    /// The events the service raises; each tells the caller which records to read again.
    /// </summary>
    public enum RstEvents
    {
        [TypeOfEvent(RstEventType.SequentialUiEvent, 0x1)]
        ControllerChanged,
        [TypeOfEvent(RstEventType.SequentialUiEvent, 0x2)]
        DiskChanged,
        [TypeOfEvent(RstEventType.SequentialUiEvent, 0x4)]
        VolumeChanged,
        [TypeOfEvent(RstEventType.SequentialUiEvent, 0x8)]
        OptaneChanged,
        [TypeOfEvent(RstEventType.SequentialUiEvent, 0x10)]
        SystemChanged,
        [TypeOfEvent(RstEventType.OemConfigEvent, 0x1)]
        OemConfigChanged
    }
}
