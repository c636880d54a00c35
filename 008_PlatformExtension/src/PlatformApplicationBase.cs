using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Threading;
using System.Xml.Linq;

namespace PlatformExtension
{
    /// <summary>
    /// Abstract base class for C# implementations of control and user-control on the Platform.
    /// </summary>
    public abstract partial class PlatformApplicationBase : Application, IPlatformApplication
    {
        #region Constants & static

        /// <summary>
        /// Relative path, resolved against the storage root given to GetApplicationStorage.
        /// </summary>
        protected const string ClientManifestPath = @"AppManager\CM.xml";
        private const string GetPlatformBridge = "GetPlatformBridge";

        /// <summary>
        /// A static pointer to the single instance of this class.
        /// </summary>
        private static PlatformApplicationBase current;

        #endregion Constants & static

        #region Datamembers

        /// <summary>
        /// A pointer to the dispatcher running this application.
        /// </summary>
        private Dispatcher dispatcher;

        /// <summary>
        /// Reference to the native host class.
        /// </summary>
        private NativeHost nativeHost;

        /// <summary>
        /// Reference to the customized COM object bridge
        /// </summary>
        private ScriptObject customBridge;

        /// <summary>
        /// Global Id used by style service
        /// </summary>
        private int globalId;

        /// <summary>
        /// Main UI container for this application.
        /// </summary>
        private PlatformApplicationRootVisual rootVisual;

        /// <summary>
        /// Dictionary used to save component info when loading/unloading multiple objects
        /// </summary>
        private Dictionary<Guid, ClientData> componentData = new Dictionary<Guid,ClientData>();

        /// <summary>
        /// List used to save active objects when pausing
        /// </summary>
        private List<Guid> activeComponents = new List<Guid>();

        /// <summary>
        /// State Manager instance
        /// </summary>
        private StateManager stateManager = new StateManager();

        #endregion DataMembers

        #region ClassConstruction

        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformApplicationBase"/> class.
        /// Connects Application events and services to handler functions.
        /// </summary>
        protected PlatformApplicationBase()
        {
            this.Startup += this.Application_Startup;
            this.Exit += this.Application_Exit;
            this.UnhandledException += this.Application_UnhandledException;
            // The single static instance that every static property below dereferences; they all
            // throw until this constructor has run.
            current = this;

            // Exposes this object to script as "App", which is how the host reaches the
            // ScriptableMember hooks below.
            HtmlPage.RegisterScriptableObject("App", this);
            
            // register for state manager events
            this.stateManager.LoadState += new StateManager.LoadStateEventHandler(this.StateManager_LoadState);
            this.stateManager.SaveState += new StateManager.SaveStateEventHandler(this.StateManager_SaveState);
        }


        #endregion Initialization

        #region Events
        /// <summary>
        /// Wraps a private event that starts with an empty delegate, so FireFlippy can invoke it
        /// with no subscribers.
        /// </summary>
        public event Action Flippy
        {
            add
            {
                flippyEvent += value;
            }
            remove
            {
                flippyEvent -= value;
            }
        }

        private event Action flippyEvent = delegate {}; 

        public event Action CloseFlyoutEvent
        {
            add
            {
                closeFlyoutEvent += value;
            }
            remove
            {
                closeFlyoutEvent -= value;
            }
        }

        /// <summary>
        /// Unlike flippyEvent this starts as null, and FireCloseFlyoutEvent relies on that to
        /// choose its fallback.
        /// </summary>
        private event Action closeFlyoutEvent; 
        #endregion events

        public void FireCloseFlyoutEvent()
        {
            if (closeFlyoutEvent != null)
            {
                closeFlyoutEvent();
            }
            else
            {
                // With no subscriber the flyout is closed directly, so a handler that subscribes
                // takes over closing entirely.
                Flyout.Close();
            }
        }

        #region Properties

        /// <summary>
        /// Gets a handle to the currently running instance of the application,
        /// </summary>
        public static PlatformApplicationBase Current
        {
            get { return current; }
        }

        /// <summary>
        /// Gets a handle to the currently running instance of the native wrapper.
        /// </summary>
        public static NativeHost NativeHost
        {
            // Null until PlatformLoaded runs and still set, but disposed, after PlatformUnloaded.
            get { return current.nativeHost; }
        }

        /// <summary>
        /// Gets a handle to the state manager object.
        /// </summary>
        public static StateManager StateManager
        {
            get { return current.stateManager; }
        }

        /// <summary>
        /// Gets a global id passed to all instance of all controls.
        /// Using id Style manager can set styles for instances of a control independently
        /// </summary>
        public static int GlobalId
        {
            get { return current.globalId; }
        }

        /// <summary>
        /// Gets the Seaport beacon address.
        /// </summary>
        internal static string SeaportLoggingDestination
        {
            get { return current.SeaportLoggingDestinationProtected; }
        }

        /// <summary>
        /// Gets the Seaport linkid.
        /// </summary>
        internal static int SeaportLoggingInteractionLinkId
        {
            get { return current.SeaportLoggingInteractionLinkIdProtected; }
        }

        /// <summary>
        /// Gets a value indicating whether Seaport logging is enabled.
        /// </summary>
        internal static bool SeaportLoggingEnabled
        {
            get { return current.SeaportLoggingEnabledProtected; }
        }

        /// <summary>
        /// Gets a reference to the global dispatcher instance.
        /// </summary>
        public Dispatcher Dispatcher
        {
            // Set in Application_Startup; null before startup has run.
            get { return PlatformApplicationBase.Current.dispatcher; }
        }

        /// <summary>
        /// Gets the ScriptObject that represents the 'Platform' (Native) object
        /// </summary>
        internal static ScriptObject Platform
        {
            get
            {
                return current.nativeHost.Platform;
            }
        }

        /// <summary>
        /// Gets the ScriptObject that represents the 'MSVDS_SLCTOBJ' (Native) object
        /// </summary>
        internal static ScriptObject NativeApp
        {
            get
            {
                return current.nativeHost.NativeAppHost;
            }
        }

        /// <summary>
        /// Gets the ScriptObject that represents the custom bridge to the native/cpp components(Native) object
        /// </summary>
        internal static ScriptObject CustomBridge
        {
            get
            {
                return current.customBridge;
            }
        }

        /// <summary>
        /// Gets the main UI container for this control.
        /// </summary>
        protected PlatformApplicationRootVisual RootVisual
        {
            get { return this.rootVisual; }
        }

        /// <summary>
        /// Gets a copy of active components ids
        /// </summary>
        protected List<Guid> ActiveComponents
        {
            get { return this.activeComponents; }
        }

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Reloads the applications for the given component.
        /// </summary>
        /// <param name="compGuid">The id of the component.</param>
        public abstract void ReloadApplications(Guid compGuid);

        #endregion Abstract Methods

        #region Public Methods

        public static void ShowCatUi()
        {
            // Fixed value handed to the native catastrophic UI call.
            uint winPxl = 2003;
            NativeApp.Invoke("InvokeCatastrophicUI", winPxl);
        }
        #endregion Public Methods

        #region Causeway Hooks
        /// <summary>
        /// Initializes the platform application.
        /// </summary>
        /// <param name="nativeApp">A script object representing the native host application.</param>
        [ScriptableMember]
        public virtual void PlatformLoaded(ScriptObject nativeApp)
        {
            // Must run before any ObjectDirectory or EventRegistrar is created, since both read
            // the static NativeHost.
            this.nativeHost = new NativeHost(nativeApp);
            this.customBridge =(ScriptObject) nativeApp.Invoke("GetCustomBridge");
        }

        /// <summary>
        /// Uninitializes the platform application.
        /// </summary>
        [ScriptableMember]
        public virtual void PlatformUnloaded()
        {
            // The host is disposed but this reference is kept, so later static NativeHost reads
            // return a disposed wrapper.
            this.nativeHost.Dispose();
            this.customBridge = null;
        }

        /// <summary>
        /// Causeway hook that gets called just after this object is constructed.
        /// </summary>
        /// <param name="type">An int identifying the type of object being constructed</param>
        /// <param name="data">Per object data used to configure the object.</param>
        /// <param name="globalId">A global style id identifying the object.</param>
        [ScriptableMember]
        public virtual void CreateInstance(int type, string data, int globalId)
        {
            // Zero means no instance is active; DestroyInstance resets it to zero. A globalId of
            // zero passed in here leaves the guard unable to detect a second call.
            if (this.globalId != 0)
            {
                throw new InvalidOperationException(
                    "Received a second CreateInstance call on the same Silverlight control without calling DestroyInstance or properly finishing DestroyInstance");
            }

            this.globalId = globalId;
        }

        /// <summary>
        /// Causeway hook that gets called just after this object is suspended and put into the offscreen cache.
        /// </summary>
        /// <param name="contextId">A context identifying the instance that is being suspended.</param>
        [ScriptableMember]
        public virtual void CreateContext(long contextId)
        {
            // Each context gets its own session in the state manager, keyed by contextId.
            StateManager.CreateNewSession(contextId, 0, 0);
        }

        /// <summary>
        /// Causeway hook that gets called just after this object is loaded from the cache an displayed.
        /// </summary>
        /// <param name="contextId">A context identifying the instance that is being activated.</param>
        [ScriptableMember]
        public virtual void ActivateContext(long contextId)
        {
            StateManager.ActivateSession(contextId);
        }

        /// <summary>
        /// Causeway hook that gets called just after this object is destroyed and pulled from the cache.
        /// </summary>
        /// <param name="contextId">A context identifying the instance that is being destroyed.</param>
        [ScriptableMember]
        public virtual void DestroyContext(long contextId)
        {
            StateManager.DestroySession(contextId);
        }

        /// <summary>
        /// Causeway hook that gets called just before this object is freed.
        /// </summary>
        [ScriptableMember]
        public virtual void DestroyInstance()
        {
            this.globalId = 0;
            // Sessions are removed before the visual tree is cleared, and globalId is reset first
            // so a new CreateInstance is accepted afterwards.
            this.stateManager.DestroyAllSessions();
            // Throws if called before Application_Startup has created the root visual.
            this.rootVisual.Clear();
        }

        #endregion

        /// <summary>
        /// Gets the client data stored for a component.
        /// </summary>
        /// <returns>The client data of the component</returns>
        internal ClientData GetComponentData(Guid componentId)
        {
            // Throws KeyNotFoundException for an unknown id rather than returning null.
            return this.componentData[componentId];
        }

        #region Protected Methods

        [CLSCompliant(false)]
        protected static PlatformStorageFile GetApplicationStorage(string rootFolder)
        {
            return new PlatformStorageFile(NativeHost.Platform) { RootPath = rootFolder };
        }

        protected static SystemInformation GetSysInformation(string rootPath)
        {
            return new SystemInformation(NativeHost.Platform, CustomBridge) { RootPath = rootPath };
        }

        protected static Flyout CreateFlyout(string data)
        {
            return new Flyout(data);
        }

        protected static Dictionary<string, ClientData> GetClientInfo(string clientManifestPath)
        {
            Dictionary<string, ClientData> clientInfo = new Dictionary<string, ClientData>();
            // Bounds in milliseconds for the retry delay; Next(5, 15) gives 5 to 14 ms.
            const int Max = 15;
            const int Min = 5;
            XElement mnClientInfo;

            using (PlatformStorageFile file = GetApplicationStorage(string.Empty))
            {
                // Retries with no limit until the manifest opens and parses, so a file that keeps
                // raising IOException blocks this thread for good. Only IOException is retried,
                // except a missing file or folder; other errors propagate.
                while (true)
                {
                    try
                    {
                        using (PlatformStorageFileStream fileStream = file.OpenFile(clientManifestPath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                        {
                            clientInfo = ClientManifest.PopulateClientDataStructure(fileStream, out mnClientInfo);
                        }

                        break;
                    }
                    catch (System.IO.FileNotFoundException)
                    {
                        throw;
                    }
                    catch (System.IO.DirectoryNotFoundException)
                    {
                        throw;
                    }
                    catch (System.IO.IOException)
                    {
                        // A random delay spreads out retries from several readers contending for
                        // the same file.
                        Random rndTime = new Random();
                        Thread.Sleep(rndTime.Next(Min, Max));
                    }
                }
            }

            return clientInfo;
        }

        protected void FireFlippy()
        {
            // Safe with no subscribers because the backing event starts with an empty delegate.
            flippyEvent();
        }

        protected IEnumerable<ClientData> GetComponents()
        {
            return this.componentData.Values;
        }

        protected ClientData GetComponentClientData(Guid componentId)
        {
            return this.GetComponentData(componentId);
        }

        protected Guid AddComponentData(ClientData data)
        {
            // Every added entry gets a fresh id, so adding the same data twice stores it under two
            // keys and overwrites its Id.
            Guid componentId = Guid.NewGuid();
            data.Id = componentId;
            this.componentData[componentId] = data;
            return componentId;
        }

        protected void UpdateComponentData(Guid componentId, ClientData data)
        {
            data.Id = componentId;
            // Adds the entry if the id is not yet present, rather than failing.
            this.componentData[componentId] = data;
        }

        #endregion

        #region Private Methods
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            this.rootVisual = new PlatformApplicationRootVisual();
            base.RootVisual = this.rootVisual;
            // The dispatcher is taken from the root visual, so it is only available after startup.
            this.dispatcher = this.rootVisual.Dispatcher;
        }

        private void Application_Exit(object sender, EventArgs e)
        {
            this.stateManager.LoadState -= this.StateManager_LoadState;
            this.stateManager.SaveState -= this.StateManager_SaveState;
            this.Startup -= this.Application_Startup;
            this.Exit -= this.Application_Exit;
            this.UnhandledException -= this.Application_UnhandledException;
        }

        private void StateManager_SaveState(SessionState state, StateManager.SaveHint hint)
        {
            if (hint == StateManager.SaveHint.SessionBeingDestroyed)
            {
                // On destruction both browser handlers are removed; on deactivation only
                // BeforeNavigate is, so DocumentComplete stays attached.
                state.Browser.DocumentComplete -= this.Browser_DocumentComplete;
                state.Browser.BeforeNavigate -= this.Browser_BeforeNavigate;
            }
            else if (hint == StateManager.SaveHint.SessionDeactivating)
            {
                state.Browser.BeforeNavigate -= this.Browser_BeforeNavigate;
            }
        }

        private void StateManager_LoadState(SessionState state, StateManager.LoadHint hint)
        {
            if (hint == StateManager.LoadHint.Activation)
            {
                state.Browser.DocumentComplete += this.Browser_DocumentComplete;
                state.Browser.BeforeNavigate += this.Browser_BeforeNavigate;
            }
            else if (hint == StateManager.LoadHint.Reactivated)
            {
                // Reactivation restores only BeforeNavigate, matching what Deactivating removed;
                // adding DocumentComplete here would attach it twice.
                state.Browser.BeforeNavigate += this.Browser_BeforeNavigate;
            }
        }

        private void Browser_BeforeNavigate(string url, string httpheaders, string refer, string postdata, string method, string urldest)
        {
        }

        private void Browser_DocumentComplete(string title, string url, bool topLevelContainer)
        {
        }

        private void Application_UnhandledException(object sender, ApplicationUnhandledExceptionEventArgs e)
        {
            string message = "PlatformApplicationBase Unhandled Exception!!!\r\n";
            // The handler builds a message only and does not set Handled.
            if (e != null && e.ExceptionObject != null)
            {
                message += string.Format("\r\nMessage:\r\n{0}\r\n\r\nStackTrace:\r\n{1}", e.ExceptionObject.Message, e.ExceptionObject.StackTrace);
            }
        }
        #endregion Methods
    }
}
