/*
 * These tests fire window events through the host's WindowEvents object and check what the static
 * WindowEvents passes on to subscribers. Mouse-wheel key flags are decoded into button and key
 * booleans. A registered hot key is recorded by the host and fires with the host's ID until it is
 * unregistered. Deactivation is raised only while CloseOnDeactivate is on. Tooltip text and width
 * are forwarded to the host, with defaults filled in for null.
 */
using System.Collections.Generic;
using System.Windows.Input;
using PlatformExtension;
using Xunit;

namespace Tests.PlatformExtension
{
    public class WindowEventsTests : HostedTest
    {
        [Fact]
        public void HostMouseWheelReachesSubscribersWithItsKeys()
        {
            var seen = new List<MouseWheelEventArgs>();
            WindowEvents.MouseWheelHandler handler = (s, e) => seen.Add(e);
            WindowEvents.Instance.MouseWheel += handler;
            // The arguments are the key-state flags, wheel delta, x and y, all as doubles; flags 9
            // decode to Control with the left button, and 22 to the middle button, Shift and right
            // button.
            this.Host.WindowEvents.Invoke("Fire_OnMouseWheel", 9d, 120d, 10d, 20d);
            this.Host.WindowEvents.Invoke("Fire_OnMouseWheel", 22d, -120d, 0d, 0d);
            WindowEvents.Instance.MouseWheel -= handler;
            // Fired after the handler is removed, so it is not seen and the count stays at two.
            this.Host.WindowEvents.Invoke("Fire_OnMouseWheel", 0d, 0d, 0d, 0d);

            Assert.Equal(2, seen.Count);
            Assert.True(seen[0].ControlPressed && seen[0].LeftButtonPressed);
            Assert.False(seen[0].ShiftButtonPressed || seen[0].RightButtonPressed || seen[0].MiddleButtonPressed);
            Assert.Equal(new[] { 120, 10, 20 }, new[] { seen[0].ZDelta, seen[0].Xpos, seen[0].Ypos });
            Assert.True(seen[1].MiddleButtonPressed && seen[1].ShiftButtonPressed && seen[1].RightButtonPressed);
            Assert.False(seen[1].ControlPressed || seen[1].LeftButtonPressed);
        }

        [Fact]
        public void RegisteredHotKeyFiresWithTheIdTheHostGave()
        {
            var seen = new List<HotKeyEventArgs>();
            WindowEvents.HotKeyEventHandler handler = (s, e) => seen.Add(e);
            // The host records each registration as a modifiers and key pair at index id minus 1,
            // so IDs start at 1; Control plus Alt is recorded as 3.
            double id = WindowEvents.RegisterHotKey(ModifierKeys.Control | ModifierKeys.Alt, 'K', handler);
            Assert.Equal(new KeyValuePair<int, int>(3, 'K'), this.Host.HotKeys[(int)id - 1]);

            this.Host.WindowEvents.Invoke("Fire_OnHotKey", (double)'K', 3d, id);
            // Unregistering goes by handler, so the second fire is not delivered.
            WindowEvents.UnregisterHotKey(handler);
            this.Host.WindowEvents.Invoke("Fire_OnHotKey", (double)'K', 3d, id);

            HotKeyEventArgs e1 = Assert.Single(seen);
            // The arguments carry the key code, modifier bits and host ID as given to
            // Fire_OnHotKey.
            Assert.Equal(new[] { 'K', 3, (int)id }, new[] { e1.Keys, e1.Modifiers, e1.Id });
        }

        [Fact]
        public void DeactivationIsRaisedOnlyWhileCloseOnDeactivateOutsideIE6()
        {
            int raised = 0;
            WindowEvents.WindowDeactivatedHandler handler = (s, e) => raised++;
            WindowEvents.Instance.WindowDeactivated += handler;
            // While the flag is off, a deactivation raises nothing.
            WindowEvents.CloseOnDeactivate = false;
            this.Host.WindowEvents.Invoke("Fire_OnWindowDeactivated");
            Assert.Equal(0, raised);

            // The ignored deactivation has set the flag back on, so the next one is raised.
            Assert.True(WindowEvents.CloseOnDeactivate);
            this.Host.WindowEvents.Invoke("Fire_OnWindowDeactivated");
            WindowEvents.Instance.WindowDeactivated -= handler;
            Assert.Equal(1, raised);
        }

        [Fact]
        public void TooltipGoesToTheHostWithNullTextSentEmptyAtTheDefaultWidth()
        {
            // An explicit width is passed to the host unchanged.
            WindowEvents.SetToolTipText("tip", 300);
            Assert.Equal("tip", this.Host.TooltipText);
            Assert.Equal(300, this.Host.TooltipMaxWidth);

            // Null text reaches the host as an empty string, and with no width given the default
            // of 250 is sent.
            WindowEvents.SetToolTipText(null);
            Assert.Equal(string.Empty, this.Host.TooltipText);
            Assert.Equal(250, this.Host.TooltipMaxWidth);
        }
    }
}
