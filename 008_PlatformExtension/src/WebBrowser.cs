using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Browser;
using System.Windows.Controls;
using ApplicationMgrExtension;

namespace PlatformExtension
{
    /// <summary>
    /// Represents a WebBrowser
    /// </summary>
    public class WebBrowser
    {
        public delegate void DocumentCompleteEventHandler(string title, string url, bool topLevelContainer);
        public delegate void BeforeNavigateEventHandler(string url, string httpheaders, string refer, string postdata,
                                                        string method, string urldest);
        public delegate void PropertyChangeEventHandler(string prop);
        public delegate void PropertyChangeEventHandlerEx(string prop, object objectValue);
        public delegate void SizeMove(int x, int y, int width, int height);

        /// <summary>
        /// Occurs when top level document is loaded
        /// </summary>
        public event DocumentCompleteEventHandler DocumentComplete;

        /// <summary>
        /// Occurs before browser navigation occurs
        /// </summary>
        public event BeforeNavigateEventHandler BeforeNavigate;

        /// <summary>
        /// Occurs when a browser property changes
        /// </summary>
        public event PropertyChangeEventHandler PropertyChange;

        /// <summary>
        /// A narrowly focused PropertyChange event; notifies listeners of primary host window
        /// state changes, such as Go Back, Go Forward, Cancel Navigation, etc.
        /// </summary>
        public event PropertyChangeEventHandlerEx PropertyChangeEx;

        public event SizeMove SizedMoved;  // size or position has changed
        public event SizeMove SizingMoving; // size or position is being changed
        /// <summary>
        /// The empty default handlers let the OnX callbacks raise these events without null checks.
        /// </summary>
        public event Action TheaterMode = delegate { }; // hide toolbar and fullscreen frame
        public event Action ToolbarHidden = delegate { }; // just hide toolbar
        public event Action ToolbarVisible = delegate { }; // show toolbar
        public event Action CatastrophicUIVisible = delegate { }; // catastrophic UI is shown
        public event Action Closed = delegate { };

        private NativeHost host;
        private long sessionId;
        private ScriptObject nativeBrowser;
        private ScriptObject nativeBrowserInfo;
        private ManagedRemoteObject managedRemoteObject;

        /// <summary>
        /// Looks up the native browser for this session in the object directory, then its info
        /// child. It throws if either is missing, and only then registers for events.
        /// </summary>
        internal WebBrowser(long sessionId)
        {
            this.sessionId = sessionId;

            this.host = PlatformApplicationBase.NativeHost;
            this.nativeBrowser = host.ObjectDirectory.FindNode("WEBBROWSER", sessionId.ToString());
            if (this.nativeBrowser != null)
            {
                this.nativeBrowserInfo = host.ObjectDirectory.FindChild(
                                            this.nativeBrowser,
                                            "WEBBROWSER_INFO",
                                            "WEBBROWSER_INFO");
                if (this.nativeBrowserInfo != null)
                {
                    this.managedRemoteObject = new ManagedRemoteObject();
                    Register();
                }
                else
                {
                    throw new InvalidOperationException("Cannot find native browser information in object directory");
                }
            }
            else
            {
                throw new InvalidOperationException("Cannot find native browser in object directory");
            }
        }

        public bool IsValid
        {
            get
            {
                return (this.nativeBrowser != null) && (this.nativeBrowserInfo != null);
            }
        }

        /// <summary>
        /// Navigates to the specified URL.
        /// </summary>
        /// <param name="url">The URL to navigate to.</param>
        public void Navigate(string url)
        {
            Navigate(url, 0);
        }

        public void Navigate(string url, long flags)
        {
            // Only the empty string is rejected here. A null url passes this check and
            // SupportedProtocol returns false for it, so the caller gets ArgumentException.
            if (url == string.Empty)
            {
                throw new System.ArgumentNullException("url", "Cannot be null");
            }
            if (!SupportedProtocol(url))
            {
                throw new System.ArgumentException("Protocol not supported", "url");
            }
            else if (this.nativeBrowser != null )
            {
                // The call is dispatched asynchronously, so it returns before navigation starts
                // and native failures are not reported here.
                this.nativeBrowser.Invoke("DispInvokeAsync", new object[] { "Navigate", new object[] { url, flags } });
            }
            else
            {
                throw new InvalidOperationException("Internal Browser not set");
            }
        }

        /// <summary>
        /// Disposes the platform.
        /// </summary>
        internal void Dispose()
        {
            // Native subscriptions are removed before the listener is unregistered, so no callback
            // is left pointing at a dropped object.
            if (managedRemoteObject != null && host != null )
            {
                host.EventRegistrar.UnsubscribeAll(this.managedRemoteObject);
                managedRemoteObject.Unregister();
                this.managedRemoteObject = null;
                this.host = null;
            }
            this.nativeBrowserInfo = null;
            this.nativeBrowser = null;
        }

        /// <summary>
        /// Calls in unmanaged code to determine theater mode.
        /// </summary>
        /// <returns>true if the browser is in theater mode, false otherwise.</returns>
        public bool GetTheateMode()
        {
            return this.nativeBrowserInfo != null && (bool)this.nativeBrowserInfo.Invoke("GetTheaterMode");
        }

        /// <summary>
        /// Calls in unmanaged code to get the Url associated.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Need to do this first on Silverlight.")]
        public string GetUrl()
        {
            return this.nativeBrowserInfo != null
                ? (string)this.nativeBrowserInfo.Invoke("GetUrl")
                : null;
        }

        /// <summary>
        /// Calls in unmanaged code to get the title of the loaded document.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Need to do this first on Silverlight.")]
        public string GetTitle()
        {
            return this.nativeBrowserInfo != null
                ? (string)this.nativeBrowserInfo.Invoke("GetTitle")
                : null;
        }

        /// <summary>
        /// Calls in unmanaged code to return the state of the passed in property.
        /// </summary>
        /// <param name="prop">The Name of the property to look up</param>
        /// <returns>The property value.</returns>
        public object GetProperty(string prop)
        {
            // Any bridge error returns null, so a failed read looks the same as an unset property.
            try
            {
                return this.nativeBrowserInfo != null
                    ? this.nativeBrowserInfo.Invoke("GetProperty", prop)
                    : null;
            }
            catch (Exception)
            {
            }

            return null;
        }

        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "Need to do this first on Silverlight.")]
        public string GetBrowserLanguage()
        {
            string language = string.Empty;
            if (this.nativeBrowserInfo != null)
            {
                language = (string)this.nativeBrowserInfo.Invoke("GetBrowserLanguage");
            }

            return language;
        }

        /// <summary>
        /// Calls in unmanaged code to set the value of the passed in property to the passed in value.
        /// </summary>
        /// <param name="prop">Name of the property to set</param>
        /// <param name="objvalue">The value for the property</param>
        public void SetProperty(string prop, object objvalue)
        {
            if (this.nativeBrowserInfo != null)
            {
                this.nativeBrowserInfo.Invoke("PutProperty", prop, new object[] { objvalue });
            }
        }

        /// <summary>
        /// Calls in unmanaged code to add the given domains to the allowed site domains.
        /// </summary>
        /// <param name="domains">Array of strings representing trusted domains.</param>
        public void AddDomains(object[] domains)
        {
            if (domains == null)
            {
                throw new ArgumentNullException("domains", "Cannot be null");
            }
            if (domains.Length <= 0)
            {
                throw new ArgumentException("Parameter cannot be zero length", "domains");
            }
            // The native side expects the array together with its length.
            this.nativeBrowser.Invoke("AddDomains", true, domains, domains.Length);
        }

        /// <summary>
        /// Calls in unmanaged code to add custom HTTP headers which will be sent with all subsequent requests made by the browser.
        /// </summary>
        /// <param name="headers">an array of header strings.</param>
        public void AddCustomHeaders(object[] headers)
        {
            if (headers == null)
            {
                throw new ArgumentNullException("headers", "Cannot be null");
            }
            // Headers come as name and value pairs, so the length must be even and non-zero. For
            // example, ["X-A", "1"] is valid.
            if (headers.Length <= 0 || headers.Length % 2 != 0)
            {
                throw new ArgumentException("zero length or invalid length", "headers");
            }
            this.nativeBrowser.Invoke("AddRequestHeaders", true, headers, headers.Length);
        }

        /// <summary>
        /// Calls in unmanaged code to lookup the browser version.
        /// </summary>
        /// <returns>the browser version</returns>
        public string GetBrowserVersion()
        {
            return this.nativeBrowserInfo != null
                ? (string)this.nativeBrowserInfo.Invoke("GetBrowserVersion")
                : null;
        }

        /// <summary>
        /// Calls in unmanaged code to lookup the browser info.
        /// </summary>
        /// <returns>Browser info string</returns>
        public string GetBrowserInfo()
        {
            return this.nativeBrowserInfo != null
                ? (string)this.nativeBrowserInfo.Invoke("GetBrowserInfo")
                : null;
        }

        /// <summary>
        /// Calls in unmanaged code to get the named cookie associted with the specified domain.
        /// </summary>
        /// <param name="domain"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetCookie(string domain, string name)
        {
            return this.nativeBrowserInfo != null
                ? (string)this.nativeBrowserInfo.Invoke("GetCookie", domain, name)
                : null;
        }

        /// <summary>
        /// Calls in unmanaged code to set a cookie associated with the specified domain.
        /// </summary>
        /// <param name="domain">domain to set</param>
        /// <param name="name">name of the cookie to set</param>
        /// <param name="data">cookie data</param>
        public void SetCookie(string domain, string name, string data)
        {
            if (this.nativeBrowserInfo != null)
            {
                this.nativeBrowserInfo.Invoke("SetCookie", domain, name, data);
            }
        }

        #region Event Listener interface impl.

        /// <summary>
        /// The Scriptable members below are invoked from native code by name, so renaming them
        /// breaks the subscriptions made in Register.
        /// </summary>
        [ScriptableMember]
        public void OnDocumentComplete(string title, string url, bool topLevelContainer)
        {
            if (this.DocumentComplete != null)
            {
                this.DocumentComplete(title, url, topLevelContainer);
            }
        }

        [ScriptableMember]
        public void OnBeforeNavigate(string url, string httpheaders, string refer, string postdata, string method, string urldest)
        {
            if (this.BeforeNavigate != null)
            {
                this.BeforeNavigate(url, httpheaders, refer, postdata, method, urldest);
            }
        }

        [ScriptableMember]
        public void OnPropertyChange(string prop)
        {
            if (this.PropertyChange != null)
            {
                this.PropertyChange(prop);
            }
        }

        [ScriptableMember]
        public void OnPropertyChangeEx(string name, object objectValue)
        {
            if (this.PropertyChangeEx != null)
            {
                this.PropertyChangeEx(name, objectValue);
            }
        }

        [ScriptableMember]
        public void OnMovedSized(int x, int y, int width, int height)
        {
            if (this.SizedMoved != null)
            {
                this.SizedMoved(x, y, width, height);
            }
        }

        [ScriptableMember]
        public void OnMovingSizing(int x, int y, int width, int height)
        {
            if(this.SizingMoving != null)
            {
                this.SizingMoving(x, y, width, height);
            }
        }

        [ScriptableMember]
        public void OnTheaterMode()
        {
            this.TheaterMode();
        }

        [ScriptableMember]
        public void OnToolbarVisible()
        {
            this.ToolbarVisible();
        }

        [ScriptableMember]
        public void OnToolbarHidden()
        {
            this.ToolbarHidden();
        }

        [ScriptableMember]
        public void OnClose(string str)
        {
            this.Closed();
        }

        [ScriptableMember]
        public void OnCatastrophicUIVisible()
        {
            this.CatastrophicUIVisible();
        }

        #endregion Event Listener interface impl.

        #region Private members

        /// <summary>
        /// Each subscription ties a callback name to a native event id for this session. Any
        /// failure is swallowed, so events after the failing one are silently not wired.
        /// </summary>
        private void Register()
        {
            this.managedRemoteObject.Register(
                this,
                "WebBrowserEventListener",
                Guid.NewGuid().ToString());
            try
            {
                Subscribe("OnDocumentComplete", PlatformEvents.OnDocumentComplete);
                Subscribe("OnBeforeNavigate", PlatformEvents.OnBeforeNavigate);
                Subscribe("OnPropertyChange", PlatformEvents.OnPropertyChange);
                Subscribe("OnMovedSized", PlatformEvents.DISPID_TLH_MOVEDSIZED);
                Subscribe("OnMovingSizing", PlatformEvents.DISPID_TLH_MOVINGSIZING);
                Subscribe("OnToolbarHidden", PlatformEvents.ToolbarHidden);
                Subscribe("OnToolbarVisible", PlatformEvents.ToolbarVisible);
                Subscribe("OnTheaterMode", PlatformEvents.TheaterMode);
                Subscribe("OnClose", PlatformEvents.DISPID_TAB_CLOSED);
                Subscribe("OnCatastrophicUIVisible", PlatformEvents.CatastrophicUIVisible);
                Subscribe("OnPropertyChangeEx", PlatformEvents.OnPropertyChangeEx);
            }
            catch (Exception) 
            {
            }

        }

        private void Subscribe(string callback, int id)
        {
            this.host.EventRegistrar.Subscribe(
                this.managedRemoteObject, callback, "WEBBROWSER", this.sessionId.ToString(), id);
        }

        /// <summary>
        /// Only URLs starting with http: or https: (in any case) are accepted. ToUpper is
        /// culture-sensitive. A null url throws inside the try block and is reported as
        /// unsupported.
        /// </summary>
        private bool SupportedProtocol(string url)
        {
            bool isSupported = false;
            try
            {
                string check = url;
                check = check.ToUpper();
                if (check.StartsWith("HTTPS:", StringComparison.Ordinal) || check.StartsWith("HTTP:", StringComparison.Ordinal))
                {
                    isSupported = true;
                }
            }
            catch{}
            return isSupported;
        }

        #endregion Private members
    }
}
