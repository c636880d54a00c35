using System;
using System.Windows.Browser;

namespace PlatformExtension
{
    /// <summary>
    /// Flags the state of a tab.
    ///
    /// LaunchTabComplete - event fires and this object is set when a tab has finished loading.
    /// </summary>
    public class SessionState
    {
        /// <summary>
        /// object for the tab.
        /// </summary>
        private WebBrowser browser;
        /// <summary>
        /// Indicates if the tab loaded once.  This is needed for navigations without application reloads.
        /// </summary>
        private bool loadedOnce = false;

        /// <summary>
        /// The handles are only stored here; the browser object is created lazily from the id on
        /// first access.
        /// </summary>
        internal SessionState(long id, long parentWindow, long frameWindow)
        {
            this.id = id;
            this.frameWindowHandle = frameWindow;
            this.parentWindowHandle = parentWindow;
        }

        /// <summary>
        /// TabId of a tab.
        /// </summary>
        public long SessionId
        {
            get
            {
                return this.id;
            }
        }

        /// <summary>
        /// ParentWindow of a tab.
        /// </summary>
        public long ParentWindowHandle
        {
            get
            {
                return this.parentWindowHandle;
            }
        }

        /// <summary>
        /// FrameWindow of a tab.
        /// </summary>
        public long FrameWindowHandle
        {
            get
            {
                return this.frameWindowHandle;
            }
        }

        /// <summary>
        /// Created on first use from the session id. An invalid browser is disposed and null is
        /// returned, so a later access tries again. Callers must handle null.
        /// </summary>
        public WebBrowser Browser
        {
            get
            {
                if (null == this.browser)
                {
                    this.browser = new WebBrowser(this.id);

                    if (false == this.browser.IsValid)
                    {
                        this.browser.Dispose();
                        this.browser = null;
                    }
                }

                return this.browser;
            }
        }

        /// <summary>
        /// Lets a navigation that does not reload the application be told apart from the tab's
        /// first load.
        /// </summary>
        internal bool LoadedOnce
        {
            get
            {
                return this.loadedOnce;
            }
            set
            {
                this.loadedOnce = value;
            }
        }

        /// <summary>
        /// Releases only the cached browser; the id and handles stay readable, and the next Browser
        /// access creates a new one.
        /// </summary>
        internal void Dispose()
        {
            if (this.browser != null)
            {
                this.browser.Dispose();
                this.browser = null;
            }
        }


        private long frameWindowHandle;     
        private long parentWindowHandle;
        private long id;
    }
}
