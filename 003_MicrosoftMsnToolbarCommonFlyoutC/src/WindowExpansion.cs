/*
 * A user control that turns two UI actions into events for its host: pressing Escape raises
 * CloseWindowWithExpansion, and the collapse click handler raises the internal Collapse event.
 * Each event keeps its subscribers in a private delegate field behind explicit add and remove
 * accessors. The handlers invoke that field only after a null check, so nothing happens when no
 * one has subscribed.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;

namespace Microsoft.Msn.Toolbar.Common.FlyoutControl {
    [System.CLSCompliant(false)]
    public partial class WindowExpansion : UserControl {
        #region Member Variables

        System.Action closeWindowWithExpansion;
        CollapseExpansion collapseExpansion;
        #endregion

        #region Constructor
        public WindowExpansion() {
            InitializeComponent();            
            KeyDown += WindowExpansion_KeyDown;
        }
        #endregion

        #region Properties
        public event System.Action CloseWindowWithExpansion
        {
            // Synchronized makes the accessor lock the instance, so concurrent subscriptions do
            // not lose handlers in the read-modify-write of +=.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { closeWindowWithExpansion += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { closeWindowWithExpansion -= value; }
        }

        internal event CollapseExpansion Collapse
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { collapseExpansion += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { collapseExpansion -= value; }
        }
        #endregion

        #region Methods 
        protected override AutomationPeer OnCreateAutomationPeer() {
            return new WindowExpansionAutomationPeer(this);
        }
        private void CollapseButtonClick(object sender, RoutedEventArgs e) {
            if ( collapseExpansion != null ) {
                collapseExpansion();
            }
            return;
        }       

        private void WindowExpansion_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Escape && closeWindowWithExpansion != null) {
                closeWindowWithExpansion();
            }
        }
        #endregion

        internal delegate void CollapseExpansion();
    }
}
