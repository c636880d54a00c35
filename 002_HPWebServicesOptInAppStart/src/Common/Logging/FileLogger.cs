using System;
using System.IO;

namespace HP.WebServices.Common.Logging
{
    /// <summary>
    /// Writes the log to a file. Without append the file starts empty.
    /// </summary>
    public class FileLogger : ILogger
    {
        public FileLogger(string path, bool append)
        {
            FileLoggerHelper = new FileLoggerHelper(path, append);
        }

        /// <summary>
        /// The writer, shared with LoggerAdaptor so that both loggers land in one file.
        /// </summary>
        public FileLoggerHelper FileLoggerHelper { get; private set; }

        public void Log(string message)
        {
            FileLoggerHelper.WriteLine(message);
        }
    }

    /// <summary>
    /// Appends time-stamped lines to the log file; callers on any thread.
    /// </summary>
    public class FileLoggerHelper
    {
        private readonly string m_path;
        private readonly object m_lock = new object();

        public FileLoggerHelper(string path, bool append)
        {
            m_path = path;
            if (!append)
            {
                File.WriteAllText(path, string.Empty);
            }
        }

        public void WriteLine(string message)
        {
            lock (m_lock)
            {
                File.AppendAllText(m_path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + message + Environment.NewLine);
            }
        }
    }
}
