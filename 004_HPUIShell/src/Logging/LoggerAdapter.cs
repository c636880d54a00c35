using System;
using Com.HP.App.HPTools.LogTools;

namespace HP.UIShell.Logging
{
    /// <summary>
    /// The device classes' ILogger written through NLog, under the logger named after the given type.
    /// </summary>
    public class LoggerAdapter : ILogger
    {
        private readonly NLog.Logger m_logger;

        public LoggerAdapter(Type type)
        {
            m_logger = NLog.LogManager.GetLogger(type.FullName);
        }

        public bool SetPrivateData { set { } }

        public void LogInfo(string message, LogMessageType type)
        {
            m_logger.Info("{0}: {1}", type, message);
        }

        public void LogError(string message, LogMessageType type)
        {
            m_logger.Error("{0}: {1}", type, message);
        }
    }
}
