using System;
using System.IO;

namespace HP.WebServices.Common.Tools
{
    /// <summary>
    /// One instance at a time. The first instance holds a lock on a file in the temp folder for
    /// as long as it runs; a second one fails to lock it and exits. (A file lock holds across
    /// processes on Windows and under Mono alike; a named Mutex does not under Mono.)
    /// </summary>
    public class AppMutex
    {
        public const int AlreadyRunningExitCode = 3;

        private static FileStream s_lockFile;

        public void TestAndExit()
        {
            var path = Path.Combine(Path.GetTempPath(), "hpbcsiWSOptInConfig.lock");
            try
            {
                s_lockFile = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                s_lockFile.Lock(0, 1);
            }
            catch (IOException)
            {
                Environment.Exit(AlreadyRunningExitCode);
            }
        }
    }
}
