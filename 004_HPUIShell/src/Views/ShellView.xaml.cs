/*
 * Code-behind for the shell window that lets the user drag the window by its masthead and logs
 * once the view is built.
 */
using Caliburn.Micro;

namespace HP.UIShell.Views
{
    /// <summary>
    /// Interaction logic for ShellView.xaml
    /// </summary>
    public partial class ShellView
    {
        private static readonly ILog Log = LogManager.GetLog.Invoke(typeof (ShellView));

        public ShellView()
        {
            InitializeComponent();

            // DragMove needs the left mouse button held down, so it is wired to
            // MouseLeftButtonDown.
            Masthead.MouseLeftButtonDown += delegate { DragMove(); };

            Log.Info("Shell View Created");
        }
    }
}
