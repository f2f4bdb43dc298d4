namespace RST.Types
{
    /// <summary>
    /// A record that fills itself from one element of the service's reply.
    /// </summary>
    public interface IRstDataType<T>
    {
        void Parse(T data);
    }
}
