/*
 * Entry point that hands the arguments, as a list, to startup and returns its result as the exit
 * code.
 */
using System;
using System.Linq;
using HP.WebServices.Common.Logging;
using HP.WebServices.Common.Tools;
using HP.WebServices.OptIn.App;

namespace HP.WebServices.OptIn.AppStart
{
    internal class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            return new AppStartupImpl().Start(args.ToList());
        }
    }
}
