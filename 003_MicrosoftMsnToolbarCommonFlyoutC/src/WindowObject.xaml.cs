/*
 * UI Automation peer for WindowObject, giving it a fixed class name and an automation ID distinct
 * from the expansion's.
 */
using System.Windows.Automation.Peers;

namespace Microsoft.Msn.Toolbar.Common.FlyoutControl {
    public class WindowObjectAutomationPeer : FrameworkElementAutomationPeer {
        internal WindowObjectAutomationPeer(WindowObject owner) : base(owner) {
        }

        protected override string GetClassNameCore() {
            return "WindowObject";
        }

        protected override string GetAutomationIdCore() {
            return "ExpandableWindow-Window";
        }
    }
}
