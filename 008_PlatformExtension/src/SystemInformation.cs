using System;
using System.Threading;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Threading;
namespace PlatformExtension
{
    /// <summary>
    /// Exposed to script through the HTML bridge. Machine-wide values come from the platform
    /// property bag, and per-app values come from the user store, with keys prefixed by rootPath.
    /// </summary>
    [ScriptableType]
    public sealed class SystemInformation : IDisposable
    {
        #region Private constants

        /// <summary>
        /// These three constants feed GetMouseWheelScrollMultiple. The result is -lines *
        /// pixelsPerLine / wheelDelta.
        /// </summary>
        private const double mouseScrollPixelsPerLine = 30d;
        private const double mouseScrollLinesPerPage = 100d;
        private const double wheelDelta = 120d;
        private const string FirstRun = "FirstRun";

        private const string WriteString = "Write";
        private const string ReadString = "Read";
        private const string ReadStringSpecial = "read";
        #endregion Private constants

        #region Private fields

        private ScriptObject sysInfoPropBag;
        private ScriptObject nativeuserSysInfoRegStore;
        private string rootPath = string.Empty;
        private double? mouseWheelDelta;
        private Dispatcher dispatcher;
        #endregion Private fields

        #region Public constructor

       /// <summary>
       /// The app-manager and first-run components keep an empty rootPath, so their app-isolated
       /// keys are not prefixed. Every other component gets its own path as the key prefix.
       /// </summary>
       public SystemInformation(Guid componentId) :this(PlatformApplicationBase.NativeHost.Platform, PlatformApplicationBase.CustomBridge)
        {
            ClientData clientData;
            clientData = PlatformApplicationBase.Current.GetComponentData(componentId);
            if("AppManager" != clientData.Name && FirstRun != clientData.Name)
            {
                this.rootPath = clientData.Path;
            }            
        }
        #endregion

        #region Internal constructor
        /// <summary>
        /// Both bridges must yield their stores. If either is null, or either bridge argument is
        /// null, construction fails with ObjectDisposedException. The dispatcher is captured here
        /// so later reads can be marshalled to the UI thread.
        /// </summary>
        internal SystemInformation(ScriptObject platform, ScriptObject customBridge)
        {
            if (platform != null && customBridge != null)
       { 
            this.sysInfoPropBag = (ScriptObject)platform.Invoke("GetSystemInformation");
            this.nativeuserSysInfoRegStore = (ScriptObject)customBridge.Invoke("GetUserSysInfoRegStore");
            dispatcher = PlatformApplicationBase.Current.RootVisual.Dispatcher;
        }
            if (this.sysInfoPropBag == null || this.nativeuserSysInfoRegStore == null)
            {
                throw new ObjectDisposedException("this.propBagOnRegKeySDK");
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the version of the Firefox browser.
        /// </summary>
        public string FireFoxVersion
        {
            get
            {
                return (string)this.sysInfoPropBag.Invoke(ReadStringSpecial, "FireFoxVersion");
            }
        }

        /// <summary>
        /// Gets the version of the platform.
        /// </summary>
        public string PlatformVersion
        {
            get
            {
                return (string)this.sysInfoPropBag.Invoke(ReadStringSpecial, "PlatformVersion");
            }
        }

        /// <summary>
        /// Gets the version of the Internet Explorer browser.
        /// </summary>
        public string IEVersion
        {
            get
            {
                return (string)this.sysInfoPropBag.Invoke(ReadStringSpecial, "IEVersion");
            }
        }

        /// <summary>
        /// Gets the version of the operating system.
        /// </summary>
        public string OSVersion
        {
            get
            {
                return (string)this.sysInfoPropBag.Invoke(ReadStringSpecial, "OSVersion");
            }
        }

        /// <summary>
        /// Gets the installation identifier.
        /// </summary>
        public string UAC
        {
            // Prefers InstallGUID. If reading it throws or it comes back empty, UAC is used
            // instead. Any exception from the UAC read is not caught.
            get
            {
                string UAC = null;
                try
                {
                    UAC = (string)this.sysInfoPropBag.Invoke(ReadStringSpecial, "InstallGUID");
                }
                catch (Exception)
                {
                    UAC = null;
                }
                if (string.IsNullOrEmpty(UAC))
                {
                    UAC = (string)this.sysInfoPropBag.Invoke(ReadStringSpecial, "UAC");
                }
                return UAC;
            }
        }

        /// <summary>
        /// Gets the version of Silverlight runtime.
        /// </summary>
        public string SLVersion
        {
            get
            {
                return (string)this.sysInfoPropBag.Invoke(ReadStringSpecial, "SLVersion");
            }
        }

        /// <summary>
        /// Gets the client locale.
        /// </summary>
        public string Locale
        {
            get
            {
                return Read("Locale");
            }
        }

        /// <summary>
        /// Gets the client brand.
        /// </summary>
        public string Brand
        {
            get
            {
                return Read("Brand");
            }
        }

        /// <summary>
        /// Gets the client distributed configuration.
        /// </summary>
        public string DistribConfig
        {
            get
            {
                // Unlike Read, this goes straight to the user store under the component's
                // rootPath, with no property-bag fallback.
                return (string)this.nativeuserSysInfoRegStore.Invoke(ReadString, this.rootPath + "DistribConfig");
            }
        }

        /// <summary>
        /// Gets the client instance configuration.
        /// </summary>
        public string InstanceConfig
        {
            get
            {
                return (string)this.nativeuserSysInfoRegStore.Invoke(ReadString, this.rootPath + "InstanceConfig");
            }
        }

        /// <summary>
        /// Gets client distributor.
        /// </summary>
        public string Distributor
        {
            get
            {
                return Read("Distributor");
            }
        }

        /// <summary>
        /// Gets Windows user setting for the number of lines to scroll per mouse wheel notch.
        /// </summary>
        public double GetScrollLines
        {
            // Returns 0 when there is no native app. A value of -1 from the native side is passed
            // through to the caller unchanged.
            get
            {
                double scrollLines = 0;
                ScriptObject napp = PlatformApplicationBase.NativeApp;
                if (napp != null)
                {
                    scrollLines = (double)napp.Invoke("GetScrollLines");
                }

                return scrollLines;
            }
        }

        /// <summary>
        /// Gets the unit of distance that mouse wheel client must move to request a scroll of one page.
        /// </summary>
        public double GetMouseWheelScrollMultiple
        {
            // Computed once and cached. For example, 3 lines gives -3 * 30 / 120 = -0.75. A value
            // of -1 is treated as "page" and becomes 100 lines, so -100 * 30 / 120 = -25. A native
            // value of 0 caches 0, which is not the -0.75 default.
            get
            {
                if (this.mouseWheelDelta == null)
                {
                    double scrollLines = this.GetScrollLines;
                    if (scrollLines == -1)
                    {
                        scrollLines = mouseScrollLinesPerPage;
                    }

                    this.mouseWheelDelta = -scrollLines * mouseScrollPixelsPerLine / wheelDelta;
                }

                return this.mouseWheelDelta.GetValueOrDefault(-0.75);
            }
        }

        internal string RootPath
        {
            get
            {
                return this.rootPath;
            }

            set
            {
                this.rootPath = value;
            }
        }
        #endregion Properties

        #region Public methods

        /// <summary>
        /// Reads the String attribute.
        /// </summary>
        /// <param name="propName">Attribute name to read.</param>
        /// <returns>Attribute value.</returns>
        public string Read(string propName)
        {
            object propValue = this.ReadValue(propName);
            return propValue != null ? propValue.ToString() : null;
        }

        /// <summary>
        /// Reads the DWord attribute.
        /// </summary>
        /// <param name="propName">Attribute name to read.</param>
        /// <returns>Attribute value.</returns>
        public long ReadDWord(string propName)
        {
            // The script bridge returns numbers as double, so the value is unboxed to double and
            // then truncated to long. A non-numeric value throws InvalidCastException.
            long propDoubleValue = 0;
            object propValue = this.ReadValue(propName);
            if (propValue != null) 
            {
                propDoubleValue = (long)(double)propValue;
            }
            return propDoubleValue;
        }

        /// <summary>
        /// Reads the String attribute.
        /// </summary>
        /// <param name="propName">Attribute name to read.</param>
        /// <returns>Attribute value.</returns>
        public string ReadAppIsolated(string propName)
        {
            // Script objects may only be touched on the UI thread. From any other thread the read
            // is queued to the dispatcher, and this thread blocks until the read signals. If the
            // UI thread itself is blocked waiting on this thread, the two would deadlock.
            ProcessingReadState processingReadState = new ProcessingReadState(propName);

            if (!this.dispatcher.CheckAccess())
            {
                this.dispatcher.BeginInvoke(
                    new Action<ProcessingReadState>(this.ProcessReadAppIsolated),
                    processingReadState);
                // ProcessReadAppIsolated sets the event in a finally block, so this wait ends even
                // when the store read throws. That exception is not passed back to this thread.
                processingReadState.CompletedEvent.WaitOne();
            }
            else
            {
                this.ProcessReadAppIsolated(processingReadState);
            }

            return processingReadState.Value as string;
        }

        /// <summary>
        /// Reads the Dword attribute.
        /// </summary>
        /// <param name="propName">Attribute name to read.</param>
        /// <returns> Dword Attribute value.</returns>
        public long? ReadDwordAppIsolated(string propName)
        {
            long? propDoubleValue = null;

            ProcessingReadState processingReadState =
                new ProcessingReadState(propName);

            if (!this.dispatcher.CheckAccess())
            {
                this.dispatcher.BeginInvoke(
                    new Action<ProcessingReadState>(this.ProcessReadAppIsolated),
                    processingReadState);
                processingReadState.CompletedEvent.WaitOne();
            }
            else
            {
                this.ProcessReadAppIsolated(processingReadState);
            }

            if (processingReadState.Value != null)
            {
                // The script bridge converts numbers to double,
                // so convert back to long for the managed caller side.
                propDoubleValue = Convert.ToInt64(processingReadState.Value);
            }

            return propDoubleValue;
        }

        /// <summary>
        /// Reads a multi-string value.
        /// </summary>
        /// <param name="propName">The name under which the value is stored.</param>
        /// <returns>A list of strings, or null if no value is set.</returns>
        public System.Collections.Generic.List<string> ReadMultiStringAppIsolated(string propName)
        {
            System.Collections.Generic.List<string> multipleStrings = null;

            ProcessingReadState processingReadState =
                new ProcessingReadState(propName);

            if (!this.dispatcher.CheckAccess())
            {
                this.dispatcher.BeginInvoke(
                    new Action<ProcessingReadState>(this.ProcessReadAppIsolated),
                    processingReadState);
                processingReadState.CompletedEvent.WaitOne();
            }
            else
            {
                this.ProcessReadAppIsolated(processingReadState);
            }

            string multipleString = processingReadState.Value as string;

            if (!string.IsNullOrEmpty(multipleString))
            {
                // Values are newline-separated, and empty entries are dropped. For example,
                // "a\n\nb\n" becomes [a, b]. A null or empty value returns null rather than an
                // empty list.
                string[] stringArr = multipleString.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                multipleStrings = new System.Collections.Generic.List<string>(stringArr);
            }

            return multipleStrings;
        }

        /// <summary>
        /// Writes the String attribute.
        /// </summary>
        /// <param name="propName">Attribute name to write.</param>
        /// <param name="propValue">Attribute value.</param>
        public void WriteAppIsolated(string propName, string propValue)
        {
            this.nativeuserSysInfoRegStore.Invoke(WriteString, this.rootPath + propName, propValue);
        }

        /// <summary>
        /// Writes the Dword attribute.
        /// </summary>
        /// <param name="propName">Attribute name to write.</param>
        /// <param name="propValue">Attribute value.</param>
        public void WriteAppIsolated(string propName, long propValue)
        {
            // The long is passed through the bridge as a number, so a read-back comes out as a
            // double. ReadDwordAppIsolated converts it back.
            this.nativeuserSysInfoRegStore.Invoke(WriteString, this.rootPath + propName, propValue);
        }

        #region IDisposable members

        /// <summary>
        /// Disposes the platform.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable members

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Reads the un-prefixed key from the user store first, then falls back to the machine-wide
        /// property bag.
        /// </summary>
        private object ReadValue(string propName)
        {
            object propValue = this.nativeuserSysInfoRegStore.Invoke(ReadString, propName);
            //If this value is not set in the user store, then fetch it from the system information property bag.
            if (propValue == null)
            {
                propValue = this.sysInfoPropBag.Invoke(ReadStringSpecial, propName);
            }

            return propValue;
        }

        private void ProcessReadAppIsolated(ProcessingReadState readState)
        {
            if (readState == null)
            {
                throw new ArgumentNullException("readState");
            }

            try
            {
                readState.Value = this.nativeuserSysInfoRegStore.Invoke(ReadString, this.rootPath + readState.PropName);
            }
            finally
            {
                readState.CompletedEvent.Set();
            }
        }

        /// <summary>
        /// Carries one read across threads. The event is never disposed.
        /// </summary>
        private class ProcessingReadState
        {
            private string propName;
            private object value;

            private ManualResetEvent completedEvent;

            public ProcessingReadState(string propName)
            {
                this.propName = propName;
                this.completedEvent = new ManualResetEvent(false);
            }

            public string PropName
            {
                get
                {
                    return this.propName;
                }
            }

            public ManualResetEvent CompletedEvent
            {
                get
                {
                    return this.completedEvent;
                }
            }

            public object Value
            {
                get
                {
                    return this.value;
                }

                set
                {
                    this.value = value;
                }
            }
        }
        #endregion Private methods
    }
}
