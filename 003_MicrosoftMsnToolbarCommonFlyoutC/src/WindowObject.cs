/*
 * A user control that frames flyout content and exposes its loading animation, content host and
 * close button to callers. Clicking close and pressing Escape both run CloseButtonClick, which
 * raises the Close event when it has subscribers. Escape only reaches KeyDown while focus is
 * inside the control, which is why Loaded moves focus to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;

namespace Microsoft.Msn.Toolbar.Common.FlyoutControl {
    [CLSCompliant(false)]
    public partial class WindowObject : UserControl {
        #region Member Variables
        CloseWindow closeWindow;
        #endregion
        
        #region Constructor
        public WindowObject() {
            InitializeComponent();
            // When the page is loaded, set focus so we can handle the keydown events
            KeyDown += WindowObject_KeyDown;
            Loaded  += WindowObject_Loaded;
        }
        #endregion

        #region Properties 
        /// <summary>
        /// Add and remove lock the instance, so concurrent subscribers cannot overwrite each
        /// other's change to closeWindow.
        /// </summary>
        public event CloseWindow Close
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { closeWindow += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { closeWindow -= value; }
        }
        public LoadingAnimation LoadingAnimation {
            get {
                return loadingAnimation;
            }
        }

        public ContentControl WindowContent {
            get {
                return windowContent;
            }
            set {
                windowContent = value;
            }
        }

        /// <summary>
        /// The setter writes the same text as the button's accessible name, so screen readers
        /// announce what sighted users see; the getter yields null if the tooltip is not a string.
        /// </summary>
        public string CloseButtonToolTip {
            get {
                return ToolTipService.GetToolTip(windowButtonClose) as string;
            }
            set {
                AutomationProperties.SetName(windowButtonClose, value);
                ToolTipService.SetToolTip(windowButtonClose, value);
            }
        }

        public Button WindowButtonClose {
            get {
                return windowButtonClose;
            }
        }


        #endregion
        #region Methods 
        /// <summary>
        /// automation peer for uia
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer() {
            return new WindowObjectAutomationPeer(this);
        }
        private void CloseButtonClick(object sender, RoutedEventArgs e) {
            if (closeWindow != null) {
                closeWindow();
            }
            return;
        }


        private void WindowObject_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Escape) {
                // Passing null as the event args works because CloseButtonClick never reads them.
                CloseButtonClick(sender, null);
            }
        }

        private void WindowObject_Loaded(object sender, RoutedEventArgs e) {
            Focus();
        }
        #endregion

        public delegate void CloseWindow();
    }
}
