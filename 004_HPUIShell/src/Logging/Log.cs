using System;
using Caliburn.Micro;

namespace HP.UIShell
{
    /// <summary>
    /// The log ShellViewModel writes to, through whatever LogManager.GetLog currently makes.
    /// </summary>
    public static class Log
    {
        public static void Info(string format, params object[] args)
        {
            LogManager.GetLog(typeof(Log)).Info(format, args);
        }

        public static void Error(Exception exception)
        {
            LogManager.GetLog(typeof(Log)).Error(exception);
        }
    }
}
