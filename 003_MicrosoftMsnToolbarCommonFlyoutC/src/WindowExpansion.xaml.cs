/*
 * UI Automation peer for WindowExpansion, reporting a fixed class name and automation ID that
 * automation tools can locate it by.
 */
using System.Windows.Automation.Peers;

namespace Microsoft.Msn.Toolbar.Common.FlyoutControl {
    public class WindowExpansionAutomationPeer : FrameworkElementAutomationPeer {
        internal WindowExpansionAutomationPeer(WindowExpansion owner) : base(owner) {
        }

        protected override string GetClassNameCore() {
            return "WindowsExpansion";
        }

        protected override string GetAutomationIdCore() {
            return "ExpandableWindow-Expansion";
        }
    }
}
