using System.IO;
using System.Reflection;

using ILog = Caliburn.Micro.ILog;
using LogManager = Caliburn.Micro.LogManager;

using System.ComponentModel.Composition;

namespace HP.UIShell.Utility
{
    [Export(typeof (IInstallConfigReader))]
    public class InstallConfigReader : IInstallConfigReader
    {
        private ILog m_logger;
        /// <summary>
        /// StringDictionary keys are case-insensitive, so any casing of this option matches.
        /// </summary>
        private static string m_installerConfigCmdline = "InstallerConfigFile";
        private string DisplayName;
        private string m_installConfigFilename;

        private string m_defaultFileName = "InstallerConfig.xml";

        [ImportingConstructor]
        public InstallConfigReader(ILog logger)
        {
            m_logger = logger;
            DisplayName = ToString();
        }

        public string InstallConfigFileName
        {
            get { return m_installConfigFilename; }
            private set { m_installConfigFilename = value; }
        }

        /// <summary>
        /// Set filename that shoul be searched for
        /// </summary>
        public void SetInstallConfigFilename()
        {
            // If the option is absent, the default name is used. If it is present but empty, the
            // name is empty and GetConfigFile falls back to the default.
            if (App.m_commandLineArgs.ContainsKey(m_installerConfigCmdline))
            {
                InstallConfigFileName = App.m_commandLineArgs[m_installerConfigCmdline];
            }
            else
            {
                InstallConfigFileName = m_defaultFileName;
            }
        }

        /// <summary>
        /// Tries to find the InstallConfigFile
        /// If it is not found default file is returned
        /// 
        /// It looks next to the exe for the installconfig file.
        /// If not found then looks in parent directory for the installconfig file.
        /// </summary>
        /// <returns>full file path appended with installconfig file</returns>
        public string GetConfigFile()
        {
            // The probe order is the name as given (relative names resolve against the working
            // directory), then next to the calling assembly, then that folder's parent.
            string installconfigfilepath = InstallConfigFileName;

            if (!string.IsNullOrEmpty(installconfigfilepath))
            {
                // If file is not found in path specified, try to look for installconfig next to executable
                // aka client
                if (!File.Exists(installconfigfilepath))
                {
                    string curdllpath = Assembly.GetCallingAssembly().Location;
                    // Path.Combine returns an absolute name unchanged, so this probe repeats the
                    // first one.
                    installconfigfilepath = Path.Combine(Path.GetDirectoryName(curdllpath), installconfigfilepath);

                    // Not found, look in parent directory since .exes are contained in client subfolder
                    // aka ..\installconfig.xml
                    if (!File.Exists(installconfigfilepath))
                    {
                        // At a drive root there is no parent, and the combined path is returned
                        // even though it was not found.
                        DirectoryInfo parentdir = Directory.GetParent(Path.GetDirectoryName(installconfigfilepath));
                        if (parentdir != null)
                        {
                            // This uses the bare name, not the combined path. For example,
                            // C:\P\client becomes C:\P\InstallerConfig.xml.
                            var directory = Path.Combine(parentdir.FullName, InstallConfigFileName);
                            if (File.Exists(directory))
                            {
                                installconfigfilepath = directory;
                            }
                            else
                            {
                                m_logger.Info("InstallConfigFileName not found - returning default name");
                                // The default name is returned without checking that it exists, so
                                // loading it may still fail.
                                installconfigfilepath = m_defaultFileName;
                            }
                        }
                    }
                }
                return installconfigfilepath;
            }

            m_logger.Info("InstallConfigFileName not set - returning default name");
            return m_defaultFileName;
        }
    }
}
