/*
 * Collects one text line each for the OS, the bitness of the OS and the process, the runtime
 * version, the machine and user, both cultures, the program folder and the command line. The list
 * is built fresh on every call, so a caller may change it freely.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace HP.WebServices.Common.Tools
{
    /// <summary>
    /// The system details written to the log at start.
    /// </summary>
    public static class SystemEnvironment
    {
        public static List<string> SystemEnvironmentData()
        {
            return new List<string>
            {
                "OS: " + Environment.OSVersion,
                "64-bit OS: " + Environment.Is64BitOperatingSystem + ", 64-bit process: " + Environment.Is64BitProcess,
                "CLR: " + Environment.Version,
                "Machine: " + Environment.MachineName + ", user: " + Environment.UserName,
                "Culture: " + CultureInfo.CurrentCulture.DisplayName + ", UI culture: " + CultureInfo.CurrentUICulture.DisplayName,
                "Program folder: " + AppDomain.CurrentDomain.BaseDirectory,
                "Command line: " + Environment.CommandLine,
            };
        }
    }
}
