using System;
using NLog;

namespace HP.UIShell.Logging
{
    /// <summary>
    /// Caliburn's ILog written through NLog, under the logger named after the given type.
    /// </summary>
    public class NLogLogger : Caliburn.Micro.ILog
    {
        private readonly Logger m_logger;

        public NLogLogger(Type type)
        {
            m_logger = NLog.LogManager.GetLogger(type.FullName);
        }

        public void Info(string format, params object[] args)
        {
            m_logger.Info(format, args);
        }

        public void Error(Exception exception)
        {
            m_logger.Error(exception, exception.Message);
        }
    }
}
