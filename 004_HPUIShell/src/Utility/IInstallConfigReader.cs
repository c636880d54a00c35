/*
 * Contract for getting, setting and naming the install configuration file.
 */
using System;

namespace HP.UIShell.Utility
{
    public interface IInstallConfigReader
    {
        String InstallConfigFileName { get; }

        String GetConfigFile();

        void SetInstallConfigFilename();
    }
}
