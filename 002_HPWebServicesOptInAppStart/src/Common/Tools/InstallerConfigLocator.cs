using System;
using System.IO;

namespace HP.WebServices.Common.Tools
{
    /// <summary>
    /// Finds the installer configuration (InstallerConfig.xml) next to the program or in its
    /// parent folder, where the installer leaves it when the programs sit in a subfolder.
    /// </summary>
    public class InstallerConfigLocator
    {
        private const string FileName = "InstallerConfig.xml";

        /// <summary>
        /// The file's path, or null when neither folder has it.
        /// </summary>
        public string Locate()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            var path = Path.Combine(folder, FileName);
            if (File.Exists(path))
            {
                return path;
            }
            var parent = Directory.GetParent(folder);
            path = parent == null ? null : Path.Combine(parent.FullName, FileName);
            return path != null && File.Exists(path) ? path : null;
        }
    }
}
