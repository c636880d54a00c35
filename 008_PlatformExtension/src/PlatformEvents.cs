namespace PlatformExtension
{
    /// <summary>
    /// Registered event Ids
    /// </summary>
    public class PlatformEvents
    {
        /// <summary>
        /// Application loaded event Id.
        /// </summary>
        public const int OnApplicationLoaded = 3001;
        /// <summary>
        /// First Run finishing.
        /// </summary>
        public const int OnFirstRunFinishing = 3002;
        /// <summary>
        /// AppUpdate event - called when ItemState or ItemProgress change.
        /// </summary>
        public const int OnAppUpdateStatus = 4001;
        /// <summary>
        /// First Run event - called when First Run is complete.
        /// </summary>
        public const int OnFirstRunComplete = 4002;

        /// <summary>
        /// Fired when the window object has been completely loaded.
        /// </summary>
        public const int OnDocumentComplete = 1000;
        /// <summary>
        /// Raised when the current window is navigating to a different URL or reloading the current document.
        /// </summary>
        public const int OnBeforeNavigate = 1010;
        /// <summary>
        /// Fired when the state of the window changes.
        /// </summary>
        public static int OnWindowStateChange = 1020;
        /// <summary>
        /// Fired when the value of a property of one of the objects used by Internet Explorer has changed.
        /// </summary>
        public static int OnPropertyChange = 1040;
        /// <summary>
        /// Fired when the value of a property of one of the objects used by Internet Explorer has changed.
        /// </summary>
        public static int OnPropertyChangeEx = 1050;
        /// <summary>
        /// Fired when the Search application’s control class has completely loaded.
        /// </summary>
        public const int OnSearchClientLoaded = 5000;
        /// <summary>
        /// Fired when login to the Live service is successful.
        /// </summary>
        public const int WindowsLiveLoginComplete = 5001;       
        /// <summary>
        /// Fired when login to the Live service failed.
        /// </summary>
        public const int WindowsLiveLoginFailed = 5002;
        /// <summary>
        /// Fired when the user has been signed out of the Windows Live service.
        /// </summary>
        public const int WindowsLiveLogoutComplete = 5003;
        /// <summary>
        /// Fired when the user's display name is available. 
        /// </summary>
        public const int WindowsLiveUserDisplayNameAvailable = 5004;
        /// <summary>
        /// Called when the user's tile is available. 
        /// </summary>
        public const int WindowsLiveUserTileAvailable = 5005;
        /// <summary>
        /// Called when identity services are trying a login operation. 
        /// </summary>
        public const int IdentityInProgress = 5006;
        /// <summary>
        /// This event is raised when the call to RefreshData() completes successfully.
        /// </summary>
        public const int MailDataRefreshComplete = 5100;
        /// <summary>
        /// This event is raised when the call to RefreshData() has failed.
        /// </summary>
        public const int MailDataRefreshFailed = 5101;
        /// <summary>
        /// This event is raised when a contact's status changes.
        /// </summary>
        public const int MsngrContactStatusChanged = 5200;
        /// <summary>
        /// This event is raised when my status changes.
        /// </summary>
        public const int MsngrMyStatusChanged = 5201;
        /// <summary>
        /// This event is raised when the count of unread mail changes.
        /// </summary>
        public const int MsngrUnreadMailChanged = 5202;
        /// <summary>
        /// This event is raised in the client when a user goes online.
        /// </summary>
        public const int MsngrClientUserOnline = 5203;
        /// <summary>
        /// Application Launch Container has moved or sized.
        /// Used in StartPageContainer.cs. Maps to a property on Application
        /// specified in a JS app
        /// </summary>
        public const int DISPID_TLH_MOVEDSIZED = 7000;
        /// <summary>
        /// Fires continuously while the Application Launch Container is moving or sizing
        /// Used in ApplicationActiveX.cs. Maps to a property event Application
        /// specified in a JS app
        /// </summary>
        public const int DISPID_TLH_MOVINGSIZING = 7001;
        /// <summary>
        /// Indicates that tools are hidden
        /// Used to map a property on BrowserManager to a port used in the DOM
        /// Used in ActiveXPort.cs
        /// </summary>
        public const int ToolbarHidden = 7003;
        /// <summary>
        /// Indicates that tools are visibile
        /// Used to map a property on BrowserManager to a port used in the DOM
        /// Used in ActiveXPort.cs
        /// </summary>
        public const int ToolbarVisible = 7004;
        /// <summary>
        /// Used to map a property on BrowserManager to a port used in the DOM
        /// Used in StartPageContainer.cs
        /// </summary>
        public const int CatastrophicUIVisible = 7005;
        /// <summary>
        /// Indicates that the browser has switched to theater mode
        /// Used to map a property on BrowserManager to a port used in the DOM
        /// Used in StartPageContainer.cs
        /// </summary>
        public const int TheaterMode = 7006;
        /// <summary>
        /// Event Id specifically used by DistributedServer.  Subscribing to DISPID_TAB_CLOSED
        /// will receive call backs for specific servers closing.
        /// </summary>
        public const int DISPID_TAB_CLOSED = 7002;
        /// <summary>
        /// Maps to a pony manager script type
        /// </summary>
        public const string DistributeEventManagerName = "DISTRIBUTEDEVENTMANAGER";
        /// <summary>
        /// A name used to retrieve the EventManager NodeData object.
        /// </summary>
        public const string DistributeEventManagerType = "DISTRIBUTEDEVENTMANAGER";
    }
}
