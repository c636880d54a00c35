using System.Diagnostics;

namespace Com.HP.App.HPTools.LogTools
{
    /// <summary>
    /// Logger that writes to the trace listeners of the process.
    /// </summary>
    public class HPLogger : ILogger
    {
        public bool SetPrivateData { get; set; }

        public void LogInfo(string message, LogMessageType type)
        {
            Trace.WriteLine(message, type.ToString());
        }

        public void LogError(string message, LogMessageType type)
        {
            Trace.WriteLine(message, "Error " + type);
        }
    }
}
