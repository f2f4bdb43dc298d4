namespace RST.Types
{
    /// <summary>
    /// An error the service reports: its code and message.
    /// </summary>
    public interface IRstDataError
    {
        uint ErrorCode { get; }
        string ErrorMessage { get; }
    }
}
