namespace RST.Event
{
    /// <summary>
    /// The type of an event, taken from the upper 16 bits of controllerScsiHost.
    /// </summary>
    public enum RstEventType
    {
        Invalid = 0,
        SequentialUiEvent = 1,
        OemConfigEvent = 2
    }
}
