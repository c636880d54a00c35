namespace Com.HP.App.HPTools.LogTools
{
    /// <summary>
    /// Logger the device, registry and LEDM classes write to.
    /// </summary>
    public interface ILogger
    {
        void LogInfo(string message, LogMessageType type);

        void LogError(string message, LogMessageType type);

        /// <summary>
        /// True while the messages may carry private data (passwords, keys).
        /// </summary>
        bool SetPrivateData { set; }
    }
}
