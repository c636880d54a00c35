using System;
using System.Windows.Forms;
using HP.WebServices.Common.Logging;

namespace HP.WebServices.Common.Tools
{
    /// <summary>
    /// Logs exceptions nobody caught, on any thread and on the UI thread.
    /// </summary>
    public class UnhandledExceptionHandler
    {
        private readonly ILogger m_logger;

        public UnhandledExceptionHandler(ILogger logger)
        {
            m_logger = logger;
            AppDomain.CurrentDomain.UnhandledException += (s, e) => m_logger.Log("Unhandled exception: " + e.ExceptionObject);
            Application.ThreadException += (s, e) => m_logger.Log("Unhandled exception: " + e.Exception);
        }
    }
}
