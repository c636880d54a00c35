/*
 * Lets the device library's logger write into the program's own log file by delegating to the
 * shared FileLoggerHelper. Each line carries the message type, and error lines get an "Error"
 * prefix.
 */
using Com.HP.App.HPTools.LogTools;

namespace HP.WebServices.Common.Logging
{
    /// <summary>
    /// The device classes' logger, writing into the program's log file.
    /// </summary>
    public class LoggerAdaptor : Com.HP.App.HPTools.LogTools.ILogger
    {
        private readonly FileLoggerHelper m_helper;

        public LoggerAdaptor(FileLoggerHelper helper)
        {
            m_helper = helper;
        }

        public bool SetPrivateData { private get; set; }

        public void LogInfo(string message, LogMessageType type)
        {
            m_helper.WriteLine(type + ": " + message);
        }

        public void LogError(string message, LogMessageType type)
        {
            m_helper.WriteLine("Error " + type + ": " + message);
        }
    }
}
