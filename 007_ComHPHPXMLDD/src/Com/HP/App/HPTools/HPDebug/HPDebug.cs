using System.Diagnostics;

namespace Com.HP.App.HPTools.HPDebug
{
    /// <summary>
    /// Debug output of the scheduler: each message goes to the trace listeners with its level as the category.
    /// </summary>
    public class HPDebug
    {
        public static class DebugOutput
        {
            public static void WriteLine(string message, int level)
            {
                Trace.WriteLine(message, "level " + level);
            }
        }
    }
}
