/*
 * Shows the configuration window, preselecting the printer named on the command line, and turns
 * its outcome into the program's exit code.
 */
using System;
using System.Windows.Forms;
using HP.WebServices.Common.Logging;
using HP.WebServices.OptIn.App;

namespace HP.WebServices.OptIn.GUI
{
    public interface IUserInterface
    {
        int Start();
    }

    /// <summary>
    /// Runs the window; its result is the exit code: 0 when the user finished, 1 on cancel,
    /// 2 when the window failed.
    /// </summary>
    public class GraphicalUserInterface : IUserInterface
    {
        private readonly IWSOptInApp m_app;
        private readonly IWSOptInAppConfig m_config;
        private readonly ILogger m_logger;

        public GraphicalUserInterface(IWSOptInApp app, IWSOptInAppConfig config, ILogger logger)
        {
            m_app = app;
            m_config = config;
            m_logger = logger;
        }

        public int Start()
        {
            try
            {
                Application.EnableVisualStyles();
                using (var window = new WSOptInWindow(m_app, m_config.PrinterName, m_logger))
                {
                    // Application.Run blocks until the window closes; by then Result holds 0 or 1
                    // as the window set it.
                    Application.Run(window);
                    return window.Result;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or running the window, including the printer queries
                // in its constructor, is logged in full and mapped to exit code 2.
                m_logger.Log("The window failed: " + ex);
                return 2;
            }
        }
    }
}
