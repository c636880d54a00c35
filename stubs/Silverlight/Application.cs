// Stand-in for Silverlight's System.Windows.Application and its event arguments: the members
// 008_PlatformExtension uses, plus RaiseStartup/RaiseExit, which the plug-in runtime calls.
namespace System.Windows
{
    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public sealed class StartupEventArgs : EventArgs
    {
        internal StartupEventArgs()
        {
        }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            this.ExceptionObject = ex;
            this.Handled = handled;
        }

        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public class Application
    {
        private static Application current;

        public Application()
        {
            current = this;
        }

        public static Application Current
        {
            get { return current; }
        }

        public UIElement RootVisual { get; set; }

        public event StartupEventHandler Startup;

        public event EventHandler Exit;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>Runtime side: the plug-in has loaded the application.</summary>
        public void RaiseStartup()
        {
            if (this.Startup != null)
            {
                this.Startup(this, new StartupEventArgs());
            }
        }

        /// <summary>Runtime side: the plug-in is shutting the application down.</summary>
        public void RaiseExit()
        {
            if (this.Exit != null)
            {
                this.Exit(this, EventArgs.Empty);
            }
        }

        /// <summary>Runtime side: an exception escaped code run by a dispatcher; returns Handled.</summary>
        internal bool RaiseUnhandledException(Exception ex)
        {
            ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs(ex, false);
            if (this.UnhandledException != null)
            {
                this.UnhandledException(this, e);
            }

            return e.Handled;
        }
    }
}
