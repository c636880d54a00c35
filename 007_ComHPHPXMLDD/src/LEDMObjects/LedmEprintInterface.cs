/*
 * Presents the device's ePrint configuration tree as typed properties and writes changes back
 * through the LEDM manifest helper. The constructor checks its arguments and sets Supported only
 * when the version check finds a registered namespace in the ePrint manifest. Reads go through the
 * private ePrintConfigDyn property, which fetches the tree on first use and keeps it in
 * m_ePrintConfigDyn. The public setters edit that cached tree, or a new empty one, and nothing
 * reaches the device until ApplySettings sends it. The password overloads of
 * Get/SetePrintConfigDyn skip the cache and go to the device on every call.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;
using Com.HP.App.HPTools.LogTools;
using Com.HP.App.Device;

using Com.HP.HPXML.DD.LEDMObjects.ePrint;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class LedmEprintInterface : LedmInterface
    {
//
// #region Constants
//
        private static readonly string[] V1 = { 
            "http://www.hp.com/schemas/imaging/con/eprint/2010/04/30", 
            "http://www.hp.com/schemas/imaging/con/ledm/ePrintConfigCap/2010/04/30" };

        
        private static readonly System.Type[] SupportedInterfaceTypes = { typeof(Com.HP.HPXML.DD.LEDMObjects.Interfaces.Manifest) };
//
// #endregion Constants
//

//
// #region Private Variables
//
        private ILogger _logger;       
        // LedmManifestHelper object.
        private LedmManifestHelper _manifestHelper;
        // Printer's eprint manifest
        private hpePrintManifest _ePrintManifest;
        // Eprint Config Dynamic object
        private ePrintConfigDyn m_ePrintConfigDyn;
//
// #endregion Private Variables
//

//
// #region Public Constructors
//
        public LedmEprintInterface()
        {
            // Mark that this interface is not supported until the manifest
            // has been checked in the constructor below
            this.Supported = false;

            // Maintain a list of all interfaces registered with this object
            this.RegisterInterfaceVersions = new string[][] { V1 };
        }
        
        /// <summary>
        /// Chains to the parameterless constructor first, so Supported starts false and the V1
        /// namespaces are registered before the version check uses them.
        /// </summary>
        public LedmEprintInterface(IHPDevice hpDevice, hpePrintManifest ePrintManifest, ILogger logger) :
            this()
        {
            // The arguments are checked in order (manifest, device, logger), and each null one
            // raises NullReferenceException before any field is assigned.
            if (ePrintManifest == null)
            {
                throw new NullReferenceException("ePrintManifest cannot be null");
            }

            if (hpDevice == null)
            {
                throw new NullReferenceException("hpDevice cannot be null");
            }

            if (logger == null)
            {
                throw new NullReferenceException("logger cannot be null");
            }

            this._ePrintManifest = ePrintManifest;
            // Built from the device, this helper carries every GET and PUT of the ePrintConfigDyn
            // tree made in this class.
            this._manifestHelper = new LedmManifestHelper(hpDevice);
            this._logger = logger;

            // Determine if this interface is supported or not based on the interface manifest information found
            this.DetermineBestInterfaceVersion(ePrintManifest.GetInterfaceNamespaces());

            // If the version check leaves TreeTypeVersion null, Supported stays false and the
            // constructor still returns normally, so callers must test Supported before using the
            // properties.
            if (this.TreeTypeVersion != null)
            {
                logger.LogInfo("Interface supported", LogMessageType.Information);
                this.Supported = true;
            }
        }
//
// #endregion Public Constructors
//

//
// #region Public Methods
//
        public override void ApplySettings(string password)
        {
            // The Configuration object is uninitialized if no operation was executed
            // Nothing to do.
            if (m_ePrintConfigDyn != null)
            {
                // Sends only a tree that was fetched or created by a setter. The URI is looked up
                // from the manifest on each call rather than stored.
                LedmManifestHelper.ManifestDetails mftInfo = 
                    _ePrintManifest.GetePrintConfigDynManifestDetails();

                // PUTs the whole cached tree, including any values read from the device, with the
                // password and 120000 as the last argument. The cache is kept afterwards, so a
                // second call sends the same object again.
                _manifestHelper.LedmManifestPutRequest(mftInfo.Uri, m_ePrintConfigDyn, 
                    password, 120000);
            }
        }
//
// #endregion Public Methods
//

//
// #region Properties
//
        public string ePrintUrl
        {
            // Reading the URL triggers the lazy fetch if nothing is cached. The second read of
            // ePrintConfigDyn hits the cache, so there is at most one GET.
            get { 
                _logger.LogInfo(
                    string.Format("ePrintUrl: {0}", this.ePrintConfigDyn.DeviceWebServicesURI), 
                    LogMessageType.Debug);

                return this.ePrintConfigDyn.DeviceWebServicesURI; 
            }
            
        }

        //
        // AdminEmailServiceSupported
        //
        public bool AdminEmailServiceSupported
        {
            get
            {
                // "Supported" means the device tree carried the EmailService element, whatever its
                // value; a missing AllowedServices node reads as false.
                return (this.ePrintConfigDyn.AllowedServices != null &&
                    this.ePrintConfigDyn.AllowedServices.EmailServiceSpecified);
            }
        }

        //
        // AdminEmailServiceEnabled
        //
        public bool AdminEmailServiceEnabled
        {
            get
            {
                bool value = false;
                // All three conditions must hold. Example: EmailServiceSpecified true with
                // EmailService disabled gives Supported true and Enabled false; with
                // EmailServiceSpecified false, both are false.
                if (this.ePrintConfigDyn.AllowedServices != null &&
                    this.ePrintConfigDyn.AllowedServices.EmailServiceSpecified &&
                    this.ePrintConfigDyn.AllowedServices.EmailService == EnableDisable.enabled)
                {
                    value = true;
                }
                return value;
            }
            set
            {
                // With nothing cached, the setter starts from a new empty tree instead of
                // fetching. Later getters then read this partial tree rather than the device, so
                // read a property first if the device's values are needed.
                if (this.m_ePrintConfigDyn == null)
                {
                    this.m_ePrintConfigDyn = new ePrintConfigDyn();
                }
                if (this.m_ePrintConfigDyn.AllowedServices == null)
                {
                    this.m_ePrintConfigDyn.AllowedServices = new AllowedServices();
                }
                this.m_ePrintConfigDyn.AllowedServices.EmailService = (value == true ? EnableDisable.enabled : EnableDisable.disabled);
                // Setting the Specified flag is what makes XmlSerializer write EmailService;
                // without it, the value would be left out of the PUT.
                this.m_ePrintConfigDyn.AllowedServices.EmailServiceSpecified = true;
            }
        }

        //
        // AdminMobileAppsServiceSupported
        //
        public bool AdminMobileAppsServiceSupported
        {
            get
            {
                // Same Specified test as the email flag, applied to MobileAppsService under
                // AllowedServices.
                return (this.ePrintConfigDyn.AllowedServices != null &&
                    this.ePrintConfigDyn.AllowedServices.MobileAppsServiceSpecified);
            }
        }

        //
        // AdminMobileAppsServiceEnabled
        //
        public bool AdminMobileAppsServiceEnabled
        {
            get
            {
                bool value = false;
                if (this.ePrintConfigDyn.AllowedServices != null &&
                    this.ePrintConfigDyn.AllowedServices.MobileAppsServiceSpecified &&
                    this.ePrintConfigDyn.AllowedServices.MobileAppsService == EnableDisable.enabled)
                {
                    value = true;
                }
                return value;
            }
            set
            {
                // Shares the creation steps of the other AllowedServices setters, so setting
                // several flags fills one cached tree that ApplySettings sends together.
                if (this.m_ePrintConfigDyn == null)
                {
                    this.m_ePrintConfigDyn = new ePrintConfigDyn();
                }
                if (this.m_ePrintConfigDyn.AllowedServices == null)
                {
                    this.m_ePrintConfigDyn.AllowedServices = new AllowedServices();
                }
                this.m_ePrintConfigDyn.AllowedServices.MobileAppsService = (value == true ? EnableDisable.enabled : EnableDisable.disabled);
                this.m_ePrintConfigDyn.AllowedServices.MobileAppsServiceSpecified = true;
            }
        }

        //
        // AdminOptInSupported
        //
        public bool AdminOptInSupported
        {
            get
            {
                // OptIn follows the same supported/enabled split as the service flags in
                // AllowedServices.
                return (this.ePrintConfigDyn.AllowedServices != null &&
                    this.ePrintConfigDyn.AllowedServices.OptInSpecified);
            }
        }

        //
        // AdminOptInEnabled
        //
        public bool AdminOptInEnabled
        {
            get
            {
                bool value = false;
                if (this.ePrintConfigDyn.AllowedServices != null &&
                    this.ePrintConfigDyn.AllowedServices.OptInSpecified &&
                    this.ePrintConfigDyn.AllowedServices.OptIn == EnableDisable.enabled)
                {
                    value = true;
                }
                return value;
            }
            set
            {
                if (this.m_ePrintConfigDyn == null)
                {
                    this.m_ePrintConfigDyn = new ePrintConfigDyn();
                }
                if (this.m_ePrintConfigDyn.AllowedServices == null)
                {
                    this.m_ePrintConfigDyn.AllowedServices = new AllowedServices();
                }
                this.m_ePrintConfigDyn.AllowedServices.OptIn = (value == true ? EnableDisable.enabled : EnableDisable.disabled);
                this.m_ePrintConfigDyn.AllowedServices.OptInSpecified = true;
            }
        }

        //
        // AdminSipServiceSupported
        //
        public bool AdminSipServiceSupported
        {
            get
            {
                // A missing AllowedServices node makes both Sip properties read false rather than
                // throw.
                return (this.ePrintConfigDyn.AllowedServices != null &&
                    this.ePrintConfigDyn.AllowedServices.SipServiceSpecified);
            }
        }

        //
        // AdminSipServiceEnabled
        //
        public bool AdminSipServiceEnabled
        {
            get
            {
                bool value = false;
                if (this.ePrintConfigDyn.AllowedServices != null &&
                    this.ePrintConfigDyn.AllowedServices.SipServiceSpecified &&
                    this.ePrintConfigDyn.AllowedServices.SipService == EnableDisable.enabled)
                {
                    value = true;
                }
                return value;
            }
            set
            {
                if (this.m_ePrintConfigDyn == null)
                {
                    this.m_ePrintConfigDyn = new ePrintConfigDyn();
                }
                if (this.m_ePrintConfigDyn.AllowedServices == null)
                {
                    this.m_ePrintConfigDyn.AllowedServices = new AllowedServices();
                }
                // The Specified flag is set with the value, so this is written even when set to
                // disabled.
                this.m_ePrintConfigDyn.AllowedServices.SipService = (value == true ? EnableDisable.enabled : EnableDisable.disabled);
                this.m_ePrintConfigDyn.AllowedServices.SipServiceSpecified = true;
            }
        }

        //
        // ClientEmailServiceSupported
        //
        public bool ClientEmailServiceSupported
        {
            get
            {
                // The Client properties read CloudConfiguration, a sibling of AllowedServices, so
                // an Admin flag and a Client flag of the same name can differ.
                return (this.ePrintConfigDyn.CloudConfiguration != null &&
                    this.ePrintConfigDyn.CloudConfiguration.EmailServiceSpecified);
            }
        }

        //
        // ClientEmailServiceEnabled
        //
        public bool ClientEmailServiceEnabled
        {
            get
            {
                bool value = false;
                if (this.ePrintConfigDyn.CloudConfiguration != null &&
                    this.ePrintConfigDyn.CloudConfiguration.EmailServiceSpecified &&
                    this.ePrintConfigDyn.CloudConfiguration.EmailService == EnableDisable.enabled)
                {
                    value = true;
                }
                return value;
            }
            set
            {
                if (this.m_ePrintConfigDyn == null)
                {
                    this.m_ePrintConfigDyn = new ePrintConfigDyn();
                }
                if (this.m_ePrintConfigDyn.CloudConfiguration == null)
                {
                    // Creates only CloudConfiguration; AllowedServices is left as it was, possibly
                    // null.
                    this.m_ePrintConfigDyn.CloudConfiguration = new CloudConfiguration();
                }
                this.m_ePrintConfigDyn.CloudConfiguration.EmailService = (value == true ? EnableDisable.enabled : EnableDisable.disabled);
                this.m_ePrintConfigDyn.CloudConfiguration.EmailServiceSpecified = true;
            }
        }

        //
        // ClientMobileAppsServiceSupported
        //
        public bool ClientMobileAppsServiceSupported
        {
            get
            {
                // Without CloudConfiguration, this reads as unsupported, and
                // ClientMobileAppsServiceEnabled reads as false.
                return (this.ePrintConfigDyn.CloudConfiguration != null &&
                    this.ePrintConfigDyn.CloudConfiguration.MobileAppsServiceSpecified);
            }
        }

        //
        // ClientMobileAppsServiceEnabled
        //
        public bool ClientMobileAppsServiceEnabled
        {
            get
            {
                bool value = false;
                if (this.ePrintConfigDyn.CloudConfiguration != null &&
                    this.ePrintConfigDyn.CloudConfiguration.MobileAppsServiceSpecified &&
                    this.ePrintConfigDyn.CloudConfiguration.MobileAppsService == EnableDisable.enabled)
                {
                    value = true;
                }
                return value;
            }
            set
            {
                if (this.m_ePrintConfigDyn == null)
                {
                    this.m_ePrintConfigDyn = new ePrintConfigDyn();
                }
                if (this.m_ePrintConfigDyn.CloudConfiguration == null)
                {
                    this.m_ePrintConfigDyn.CloudConfiguration = new CloudConfiguration();
                }
                this.m_ePrintConfigDyn.CloudConfiguration.MobileAppsService = (value == true ? EnableDisable.enabled : EnableDisable.disabled);
                this.m_ePrintConfigDyn.CloudConfiguration.MobileAppsServiceSpecified = true;
            }
        }
        
        //
        // ClientSipServiceSupported
        //
        public bool ClientSipServiceSupported
        {
            get
            {
                // Same CloudConfiguration test as the other Client flags, for SipService.
                return (this.ePrintConfigDyn.CloudConfiguration != null &&
                    this.ePrintConfigDyn.CloudConfiguration.SipServiceSpecified);
            }
        }

        //
        // ClientSipServiceEnabled
        //
        public bool ClientSipServiceEnabled
        {
            get
            {
                bool value = false;
                if (this.ePrintConfigDyn.CloudConfiguration != null &&
                    this.ePrintConfigDyn.CloudConfiguration.SipServiceSpecified &&
                    this.ePrintConfigDyn.CloudConfiguration.SipService == EnableDisable.enabled)
                {
                    value = true;
                }
                return value;
            }
            set
            {
                if (this.m_ePrintConfigDyn == null)
                {
                    this.m_ePrintConfigDyn = new ePrintConfigDyn();
                }
                if (this.m_ePrintConfigDyn.CloudConfiguration == null)
                {
                    this.m_ePrintConfigDyn.CloudConfiguration = new CloudConfiguration();
                }
                // As with the other setters, value and Specified flag change together so the
                // serializer writes them in one step.
                this.m_ePrintConfigDyn.CloudConfiguration.SipService = (value == true ? EnableDisable.enabled : EnableDisable.disabled);
                this.m_ePrintConfigDyn.CloudConfiguration.SipServiceSpecified = true;
            }
        }

        //
        // RegistrationStateSupported
        //
        public bool RegistrationStateSupported
        {
            get
            {
                // A root-level flag with no intermediate node, so this check cannot meet a null
                // child.
                return this.ePrintConfigDyn.RegistrationStateSpecified;
            }
        }

        //
        // RegistrationState
        //
        public RegistrationState RegistrationState
        {
            get
            {
                // Unlike the boolean properties, this throws InvalidDataException when the tree
                // lacks the state, so check RegistrationStateSupported first.
                if (this.ePrintConfigDyn.RegistrationStateSpecified)
                {
                    return this.ePrintConfigDyn.RegistrationState;
                }

                throw new System.IO.InvalidDataException("RegistrationState is not supported");
            }
            set
            {
                if (this.m_ePrintConfigDyn == null)
                {
                    this.m_ePrintConfigDyn = new ePrintConfigDyn();
                }
                this.m_ePrintConfigDyn.RegistrationState = value;
                // Marks the value as present so the next ApplySettings includes it.
                this.m_ePrintConfigDyn.RegistrationStateSpecified = true;
            }
        }

        //
        // CloudConnectionStateSupported
        //
        public bool CloudConnectionStateSupported
        {
            get
            {
                // The Cloud-named property reads the XMPP connection flag of the tree.
                return this.ePrintConfigDyn.XMPPConnectionStateSpecified;
            }
        }

        //
        // CloudConnectionState
        //
        public XMPPConnectionState CloudConnectionState
        {
            get
            {
                if (this.ePrintConfigDyn.XMPPConnectionStateSpecified)
                {
                    return this.ePrintConfigDyn.XMPPConnectionState;
                }

                // Throws when the flag is absent, the same as RegistrationState.
                throw new System.IO.InvalidDataException("XMPPConnectionState is not supported");
            }
            set
            {
                if (this.m_ePrintConfigDyn == null)
                {
                    this.m_ePrintConfigDyn = new ePrintConfigDyn();
                }
                this.m_ePrintConfigDyn.XMPPConnectionState = value;
                this.m_ePrintConfigDyn.XMPPConnectionStateSpecified = true;
            }
        }

        /// <summary>
        /// Holds the lazily fetched cache that every public getter and ApplySettings depend on.
        /// </summary>
        private ePrintConfigDyn ePrintConfigDyn
        {
            get
            {
                // The first read does an unauthenticated GET and caches the result. Later reads,
                // including after ApplySettings, return the cached object without fetching again.
                if (this.m_ePrintConfigDyn == null)
                {
                    LedmManifestHelper.ManifestDetails mftInfo =
                        this._ePrintManifest.GetePrintConfigDynManifestDetails();
                    this._logger.LogInfo(
                        string.Format("URI for ePrintConfigDyn tree: {0}", mftInfo.Uri),
                        LogMessageType.Information);
                    this.m_ePrintConfigDyn = this._manifestHelper.LedmManifestGetRequest<ePrintConfigDyn>(mftInfo.Uri);
                }
                return this.m_ePrintConfigDyn;
            }
            // PUTs the given tree at once, without a password, and does not replace the cache, so
            // getters keep returning the earlier object.
            set
            {
                LedmManifestHelper.ManifestDetails mftInfo =
                    this._ePrintManifest.GetePrintConfigDynManifestDetails();
                this._logger.LogInfo(
                    string.Format("URI for ePrintConfigDyn tree: {0}", mftInfo.Uri),
                    LogMessageType.Information);
                this._manifestHelper.LedmManifestPutRequest<ePrintConfigDyn>(mftInfo.Uri, value);
            }
        }

        public ePrintConfigDyn GetePrintConfigDyn(string password)
        {
            // A null or empty password uses the cached path, fetching at most once. A password
            // forces a fresh GET on each call, and that result is returned without being cached.
            if (string.IsNullOrEmpty(password))
            {
                return this.ePrintConfigDyn;
            }
            else
            {
                LedmManifestHelper.ManifestDetails mftInfo =
                    this._ePrintManifest.GetePrintConfigDynManifestDetails();
                this._logger.LogInfo(
                    string.Format("URI for ePrintConfigDyn tree: {0}", mftInfo.Uri),
                    LogMessageType.Information);
                return this._manifestHelper.LedmManifestGetRequest<ePrintConfigDyn>(mftInfo.Uri, password);
            }
        }

        public void SetePrintConfigDyn(ePrintConfigDyn configDyn, string password)
        {
            // Without a password, the private setter PUTs at once and leaves the cache untouched.
            // With one, the tree is PUT with the password, and neither path passes the 120000
            // value that ApplySettings uses.
            if (string.IsNullOrEmpty(password))
            {
                this.ePrintConfigDyn = configDyn;
            }
            else
            {
                LedmManifestHelper.ManifestDetails mftInfo =
                this._ePrintManifest.GetePrintConfigDynManifestDetails();
                this._logger.LogInfo(
                    string.Format("URI for ePrintConfigDyn tree: {0}", mftInfo.Uri),
                    LogMessageType.Information);
                this._manifestHelper.LedmManifestPutRequest<ePrintConfigDyn>(mftInfo.Uri, configDyn, password);
            }
        }

//
// #endregion Properties
//

    }
}
