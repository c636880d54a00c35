namespace HP.WebServices.Common.Logging
{
    /// <summary>
    /// The program's own log: one line per message.
    /// </summary>
    public interface ILogger
    {
        void Log(string message);
    }
}
