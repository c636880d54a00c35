/*
 * Relays window and input notifications from page script to managed subscribers through a single
 * lazily created object, and wraps the native tooltip calls. The page can reach the object under
 * the script name WindowEvents once Instance has first been read. Its Fire_ methods then invoke
 * whichever handler delegate is attached and do nothing when none is. Subscribers attach through
 * the events, whose accessors synchronize on the instance, or for hot keys through RegisterHotKey,
 * which also asks the native host to watch the key. Deactivation is raised only while the static
 * close-on-deactivate flag is set, and the CloseOnDeactivate getter keeps that flag true except on
 * IE6.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using System.Windows.Browser;
using System.Windows.Threading;
using System.Windows.Controls;

namespace PlatformExtension
{
    /// <summary>
    /// ScriptableType lets the Silverlight HTML bridge expose this object to page script once it is
    /// registered.
    /// </summary>
    [CLSCompliant(false)]
    [ScriptableType]
    public class WindowEvents
    {
        /// <summary>
        /// Private, so the only instance comes from Instance; it runs once, under the lock, so
        /// browser detection happens at that moment and never again.
        /// </summary>
        private WindowEvents()
        {
            // Any failure while querying the platform, such as a failed script call or a version
            // string that Version cannot parse, is swallowed and leaves browserIsIE6 false.
            try
            {
                // If Platform is still null when Instance is first read, IE6 is never detected,
                // because the constructor does not run a second time.
                if (PlatformApplicationBase.Platform != null)
                {
                    ScriptObject systemInfo = (ScriptObject)PlatformApplicationBase.Platform.Invoke("GetSystemInformation");
                    if (systemInfo != null)
                    {
                        // Only the major part is compared, so reported versions 6.0 and 6.1 both
                        // count as IE6.
                        Version ieVersion = new Version((string)systemInfo.Invoke("read", "IEVersion"));
                        if (ieVersion.Major == 6)
                        {
                            browserIsIE6 = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            // Registration comes last, so script cannot call the Fire_ methods through this name
            // until detection has finished.
            HtmlPage.RegisterScriptableObject("WindowEvents", this);
        }

        /// <summary>
        /// Like the other Fire_ methods, this returns silently when no handler is attached and
        /// passes the script's arguments unchanged into the event arguments.
        /// </summary>
        [ScriptableMember]
        public void Fire_OnMouseWheel(int keys, int delta, int xpos, int ypos)
        {
            if (mouseWheelHandler != null)
            {
                mouseWheelHandler(this, new MouseWheelEventArgs(keys, delta, xpos, ypos));
            }
        }

        [ScriptableMember]
        public void Fire_OnRightButtonDown(int x, int y)
        {
            if (mouseRightButtonDownHandler != null)
            {
                mouseRightButtonDownHandler(this, new SDKMouseEventArgs(x, y));
            }
        }

        [ScriptableMember]
        public void Fire_OnRightButtonDoubleClick(int x, int y)
        {
            if (mouseRightButtonDoubleClickHandler != null)
            {
                mouseRightButtonDoubleClickHandler(this, new SDKMouseEventArgs(x, y));
            }
        }

        [ScriptableMember]
        public void Fire_OnRightButtonUp(int x, int y)
        {
            if (mouseRightButtonUpHandler != null)
            {
                mouseRightButtonUpHandler(this, new SDKMouseEventArgs(x, y));
            }
        }

        [ScriptableMember]
        public void Fire_OnMouseHover(int xpos, int ypos)
        {
            if (mouseHoverHandler != null)
            {
                mouseHoverHandler(this, new SDKMouseEventArgs(xpos, ypos));
            }
        }

        [ScriptableMember]
        public void Fire_OnMouseLeave()
        {
            if (mouseLeaveHandler != null)
            {
                // The script supplies no coordinates here, so handlers receive an
                // SDKMouseEventArgs built with no arguments.
                mouseLeaveHandler(this, new SDKMouseEventArgs());
            }
        }

        [ScriptableMember]
        public void Fire_OnHotKey(int keys, int modifiers, int id)
        {
            if (hotKeyEventHandler != null)
            {
                hotKeyEventHandler(this, new HotKeyEventArgs(keys, modifiers, id));
            }
        }

        [ScriptableMember]
        public void Fire_OnWindowActivated()
        {
            if (windowActivatedHandler != null)
            {
                windowActivatedHandler(this, new EventArgs());
            }
        }

        [ScriptableMember]
        public void Fire_OnWindowDeactivated()
        {
            // Reads the field directly, not the CloseOnDeactivate getter, so a false set on a
            // non-IE6 browser suppresses this event until someone reads the property, which writes
            // true back.
            if (closeOnDeactivate && windowDeactivatedHandler != null)
            {
                windowDeactivatedHandler(this, new EventArgs());
            }
        }

        /// <summary>
        /// Carries no ScriptableMember attribute, unlike the other Fire_ methods, and passes the
        /// shared EventArgs.Empty instead of a new instance.
        /// </summary>
        public void Fire_OnKillFocus()
        {
            if (killFocusHandler != null)
            {
                killFocusHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Width used when a caller gives none; it is also the value the width cache starts at.
        /// </summary>
        private const int DefaultTooltipMaxWidth = 250;
        /// <summary>
        /// Last width sent to the native app; because it starts at the default, a first call with
        /// width 250 sends no SetTooltipMaxWidth.
        /// </summary>
        private static int currentTooltipMaxWidth = DefaultTooltipMaxWidth;
        /// <summary>
        /// Created on the first read of Instance and kept for the life of the application domain.
        /// </summary>
        private static WindowEvents instance = null;
        /// <summary>
        /// Gates Fire_OnWindowDeactivated; the CloseOnDeactivate setter changes it and the getter
        /// resets it to true outside IE6.
        /// </summary>
        private static bool closeOnDeactivate = true;
        private static volatile object lockObject = new object();
        /// <summary>
        /// Set only by the constructor; stays false when detection fails or Platform was
        /// unavailable at that moment.
        /// </summary>
        private static bool browserIsIE6 = false;

        /// <summary>
        /// Gets the singleton instance of the WindowEvents class for the current application.
        /// </summary>
        public static WindowEvents Instance
        {
            get
            {
                // Double-checked locking pattern to increase performance by avoiding
                // the need to acquire a lock once the instance variable is assigned.
                if (instance == null)
                {
                    lock (lockObject)
                    {
                        if (instance == null)
                        {
                            // The constructor runs inside the lock, so its script calls to the
                            // platform and its registration also happen while the lock is held.
                            instance = new WindowEvents();
                        }
                    }
                }
                return instance;
            }
        }

        public static bool CloseOnDeactivate 
        {
            get { 
                // Reading has a side effect: outside IE6 the getter writes true back, so a false
                // from the setter survives a read only on IE6. For example, set false on another
                // browser, then read, and the getter returns true and re-enables deactivation
                // events.
                if (!browserIsIE6)
                    closeOnDeactivate = true;
                return closeOnDeactivate; 
            }
            // The setter accepts any value on any browser; the IE6 check happens only on the next
            // read.
            set { closeOnDeactivate=value; }
        }

        /// <summary>
        /// Each event has its own delegate type, though every one takes a source object and an
        /// argument object.
        /// </summary>
        public delegate void WindowActivatedHandler(object source, EventArgs e);
        public delegate void WindowDeactivatedHandler(object source, EventArgs e);
        public delegate void MouseWheelHandler(object source, MouseWheelEventArgs e);
        public delegate void MouseRightButtonDownHandler(object source, SDKMouseEventArgs e);
        public delegate void MouseRightButtonDoubleClickHandler(object source, SDKMouseEventArgs e);
        public delegate void MouseRightButtonUpHandler(object source, SDKMouseEventArgs e);
        public delegate void MouseLeaveHandler(object source, SDKMouseEventArgs e);
        public delegate void MouseHoverHandler(object source, SDKMouseEventArgs e);
        public delegate void HotKeyEventHandler(object source, HotKeyEventArgs e);
        public delegate void KillFocusHandler(object source, EventArgs e);

        /// <summary>
        /// Backing fields for the events; the Fire_ methods read them without taking the instance
        /// lock, and the static hot key helpers modify hotKeyEventHandler directly.
        /// </summary>
        private HotKeyEventHandler hotKeyEventHandler = null;
        private MouseRightButtonDoubleClickHandler mouseRightButtonDoubleClickHandler = null;
        private MouseRightButtonDownHandler mouseRightButtonDownHandler = null;
        private MouseRightButtonUpHandler mouseRightButtonUpHandler = null;
        private MouseWheelHandler mouseWheelHandler = null;
        private WindowActivatedHandler windowActivatedHandler = null;
        private WindowDeactivatedHandler windowDeactivatedHandler = null;
        private MouseLeaveHandler mouseLeaveHandler = null;
        private MouseHoverHandler mouseHoverHandler = null;
        private KillFocusHandler killFocusHandler = null;

        public event HotKeyEventHandler HotKey
        {
            // Synchronized accessors lock on this instance, so concurrent subscribe and
            // unsubscribe calls made through the events are serialized.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                hotKeyEventHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                hotKeyEventHandler -= value;
            }
        }

        public event MouseRightButtonDoubleClickHandler MouseRightButtonDoubleClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseRightButtonDoubleClickHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseRightButtonDoubleClickHandler -= value;
            }
        }

        public event MouseRightButtonDownHandler MouseRightButtonDown
        {

            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseRightButtonDownHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseRightButtonDownHandler -= value;
            }
        }

        public event MouseRightButtonUpHandler MouseRightButtonUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseRightButtonUpHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseRightButtonUpHandler -= value;
            }

        }

        public event MouseWheelHandler MouseWheel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseWheelHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseWheelHandler -= value;
            }

        }

        public event WindowActivatedHandler WindowActivated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                windowActivatedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                windowActivatedHandler -= value;
            }

        }

        /// <summary>
        /// Subscribers here are called only while the close-on-deactivate field is true.
        /// </summary>
        public event WindowDeactivatedHandler WindowDeactivated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                windowDeactivatedHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                windowDeactivatedHandler -= value;
            }
        }

        public event MouseLeaveHandler MouseLeave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseLeaveHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseLeaveHandler -= value;
            }

        }

        public event MouseHoverHandler MouseHover
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseHoverHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseHoverHandler -= value;
            }

        }

        public event KillFocusHandler KillFocus
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                killFocusHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                killFocusHandler -= value;
            }

        }

        #region Static ToolTip helpers

        /// <summary>
        /// Always passes width 250, so after a call with a custom width this overload sends
        /// SetTooltipMaxWidth again to restore the default.
        /// </summary>
        public static void SetToolTipText(string text)
        {
            SetToolTipText(text, DefaultTooltipMaxWidth);
        }

        /// <summary>
        /// Registers a hot key
        /// </summary>
        public static double RegisterHotKey(ModifierKeys modifierKey, int key, HotKeyEventHandler hotKeyHandler)
        {
            // subscribe
            Instance.hotKeyEventHandler += hotKeyHandler;

            // let's the native code know we want to get notified of this hotkey.
            return (double)PlatformApplicationBase.NativeHost.NativeAppHost.Invoke("RegisterHotKey", modifierKey, key);
        }


        /// <summary>
        /// Unregisters a hot key
        /// </summary>
        /// <param name="hotKeyHandler">The hotkey handler that should be removed.</param>
        public static void UnregisterHotKey(HotKeyEventHandler hotKeyHandler)
        {
            // unsubscribe
            Instance.hotKeyEventHandler -= hotKeyHandler;
        }

        /// <summary>
        /// Sets the native tooltip text
        /// </summary>
        public static void SetToolTipText(string text, int maxWidth)
        {

            // When the native app is unavailable, neither the width cache nor the text is touched,
            // so a width requested now is not remembered.
            ScriptObject nativeApp = PlatformApplicationBase.NativeApp;

            if (nativeApp != null)
            {
                // Only a change is sent: calls at 300 and then 300 again invoke SetTooltipMaxWidth
                // once, and a later 250 invokes it again.
                if (currentTooltipMaxWidth != maxWidth)
                {
                    currentTooltipMaxWidth = maxWidth;
                    nativeApp.Invoke("SetTooltipMaxWidth", maxWidth);
                }

                // Null becomes empty so the native side always gets a string; empty text is the
                // same request ClearToolTip sends.
                if (text == null)
                {
                    text = string.Empty;
                }
                nativeApp.Invoke("SetTooltipText", text);
            }
        }

        /// <summary>
        /// Static method that allows you to clear the tooltip of the window it is called from.
        /// </summary>
        public static void ClearToolTip()
        {
            // Clears only the text; the cached width stays, so the next SetToolTipText with that
            // width does not resend it.
            ScriptObject nativeApp = PlatformApplicationBase.NativeApp;

            if (nativeApp != null)
            {
                nativeApp.Invoke("SetTooltipText", string.Empty);
            }
        }

        #endregion

    }
}
