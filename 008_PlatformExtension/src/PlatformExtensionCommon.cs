using System;
using System.Windows.Browser;

namespace PlatformExtension
{
    /// <summary>
    /// Strings and numbers used to call into PlatformExtensionManager
    /// </summary>
    public class PlatformExtensionCommon
    {
        /// <summary>
        /// Type attribute value of the NodeData element used to create the local branch.
        /// 
        /// Used by InitializeNodeCommand to create the local branch node.
        /// </summary>
        public const string LocalEventManagerType = "LOCALBRANCHEVENTMGR";
        /// <summary>
        /// Namespace that the local branch is created within.
        /// 
        /// Used by InitializeNodeCommand to create the local branch node.
        /// </summary>
        public const string LocalEventManagerNamespace = "LOCALBRANCHEVENTMGR";
        /// <summary>
        /// Type attribute value of the NodeData element used to create local WEBBROWSER object.
        /// 
        /// Used by InitializeNodeCommand to create the event object which will be attached
        /// to the local WEBBROWSER_INFO object.
        /// </summary>
        public const string LocalWebBrowesrType = "WEBBROWSER";
        
        /// <summary>
        /// Type attribute value of the NodeData element used to create the WEBBROWSER_INFO object.
        /// 
        /// Used by InitializeNodeCommand to create the WEBBROWSER_INFO object.
        /// </summary>
        public const string LocalWebBrowesrInfoType = "WEBBROWSER_INFO";
        /// <summary>
        /// Namespace in which the WEBBROWSER_INFO is created.
        /// 
        /// Used by InitializeNodeCommand to create the WEBBROWSER_INFO object.
        /// </summary>
        public const string LocalWebBrowesrInfoNamespace = "WEBBROWSER_INFO";    
        /// <summary>
        /// Type attribute value of the NodeData element which is the host of nodes created at the
        /// front-most branch.
        /// 
        /// Used By InitializeNodeCommand to create the host node.
        /// </summary>
        public const string NodeType_Host = "HOST";
        /// <summary>
        /// Type attribute value of the NodeData element which represents the windows live event source.
        /// 
        /// Used By InitializeNodeCommand to create the windows live event manager.
        /// </summary>
        public const string NodeType_WindowsLiveEvents = "WINDOWSLIVE_EVENTS_NODE";
        /// <summary>
        /// Namespace in which the WINDOWSLIVE_EVENTS is created.
        /// 
        /// Used by InitializeNodeCommand to create the WINDOWSLIVE_EVENTS object.
        /// </summary>
        public const string Namespace_WindowsLiveEvents = "WINDOWSLIVE_EVENTS";
    /// <summary>
        /// Type attribute value of the NodeData element which represents the the Contacts namespace and events.
        /// 
        /// Used By InitializeNodeCommand to create the Contacts event manager.
        /// </summary>
        public const string NodeType_Contacts = "CONTACTS";
        /// <summary>
        /// Namespace in which the CONTACTS is created.
        /// 
        /// Used by InitializeNodeCommand to create the CONTACTS object.
        /// </summary>
        public const string Namespace_Contacts = "CONTACTS_ROOT";
        /// <summary>
        /// Node type and namespace pair for the identity node; the namespace value differs from the
        /// type by its "_ROOT" suffix, so the two are not interchangeable.
        /// </summary>
        public const string NodeType_Identity = "IDENTITY";
        public const string Namespace_Identity = "IDENTITY_ROOT";
        /// <summary>
        /// Node type and namespace pair for the delta sync node, following the same "_ROOT"
        /// namespace convention as contacts and identity.
        /// </summary>
        public const string NodeType_DeltaSync = "DELTASYNC";
        public const string Namespace_DeltaSync = "DELTASYNC_ROOT";
        /// <summary>
        /// Name of the setting that carries the CEIP opt-in flag.
        /// </summary>
        public const string EnableCEIPString = "EnableCEIP";

        /// <summary>
        /// Node type for the Chameleon event node; its namespace is declared separately below.
        /// </summary>
        public const string ChameleonEventNodeType = "ChameleonEventNode";
        /// <summary>
        /// Namespace and node type used for first run events.
        /// </summary>
        public const string FirstRunEventNameSpace = "FirstRunEventNameSpace";
        public const string FirstRunEventNodeType = "FirstRunEventNode";
        public const string ChameleonEventNameSpace = "ChameleonEventNameSpace";

        /// <summary>
        /// Node type and namespace for Highlander events; ConfigureStatusEventId is an event id
        /// raised within this namespace.
        /// </summary>
        public const string HighlanderEventNodeType = "HighlanderEventNode";
        public const string HighlanderEventNamespace = "HighlanderEventNamespace";
        public const int ConfigureStatusEventId = 1;

        /// <summary>
        /// Node type and namespace for application manager events.
        /// </summary>
        public const string AppManagerEventNodeType = "AppManagerEventNode";
        public const string AppManagerEventNamespace = "AppManagerEventNamespace";

        /// <summary>
        /// The first pair names the search application's event node, the second pair the search
        /// application node itself; they are distinct strings and must not be swapped.
        /// </summary>
        public const string SearchAppEventNodeType = "SearchAppEventNode";
        public const string SearchAppEventNamespace = "SearchAppEventNamespace";
        public const string SearchAppNodeType = "NODETYPE_SEARCHAPP";
        public const string SearchAppNamespace = "NAMESPACE_SEARCHAPP";
        /// <summary>
        /// Name of the setting that forces the default search provider.
        /// </summary>
        public const string ForceDefaultSearch = "ForceDefaultSearch";

        /// <summary>
        /// Event ids within a single event namespace; they repeat values used elsewhere (1 appears
        /// several times), so an id is only unique together with its namespace.
        /// </summary>
        public const int ClientManifestUpdatedEventId  = 2;
        public const int DownloadStatusEventId  = 1; 

        /// <summary>
        /// First run namespace event ids.
        /// </summary>
        public const int FirstRunLoadedEventId = 1;
        public const int ConfiureClientsEventId = 5;

        /// <summary>
        /// Chameleon and first contact event ids, kept in the 100 range apart from the small ids
        /// above.
        /// </summary>
        public const int ChameleonBinaryUpdateEventId = 101;
        public const int ChameleonCEIPChangedEventId = 102;
        public const int FirstContactCEIPChangedEventId = 103;
        public const int FirstContactProgressChangedEventId = 104;

        /// <summary>
        /// Applications/
        /// </summary>
        internal const string AppLocation = @"Applications\";
    }


}
