/*
 * Main creates the App, then calls InitializeComponent and Run. The constructor points
 * Caliburn.Micro logging at NLogLogger and creates the bootstrapper. It also copies the current
 * culture onto the UI thread and into WPF's default element language. m_commandLineArgs is shared
 * static state: Utility fills it, and InstallConfigReader reads it.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Threading;
using System.Windows;

using LogManager = Caliburn.Micro.LogManager;

using HP.UIShell.Logging;

namespace HP.UIShell
{
    public partial class App : Application 
    {
        private UIShellBootstrapper m_bootstrapper;
  
        public App()
        {
            Caliburn.Micro.LogManager.GetLog = type => new NLogLogger(type);
		    m_bootstrapper = new UIShellBootstrapper();

            CultureInfo culture = CultureInfo.CurrentCulture;
            if (null != culture)
            {
                // pass culture down to .NET runtime.
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            // Without this, WPF elements format bound dates and numbers as en-US. Overriding the
            // same type's metadata twice throws, so App must be constructed only once.
            FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(System.Windows.Markup.XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));
        }


        [STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCode()]
        public static void Main()
        {

            App app = new App();
            app.InitializeComponent();
            app.Run();
        }

        /// <summary>
        /// Utility.GetCommandLineArgs replaces this whole dictionary. It must run before
        /// InstallConfigReader.SetInstallConfigFilename, or the default file name is used.
        /// </summary>
        public static StringDictionary m_commandLineArgs = new StringDictionary();
     
  }
}
