/*
 * Runs the main window as a Caliburn.Micro conductor: it takes every imported IScreen, keeps the
 * DialogViewModel aside as the overlay and activates the rest. Start finds the device named by the
 * PrinterFriendlyName command-line argument, builds a ShadowDevice from it and publishes that to
 * the screens, which report edits back with a dirty DeviceSettingsMessage. ApplySettings sends the
 * shadow's settings to the real device, and failures funnel through HandleErrors, which sets the
 * bound dialog flags and counts 401 responses for the password prompt. It also handles locale
 * selection and right-to-left layout.
 */
using Caliburn.Micro;
using Caliburn.Micro.Recipes.Filters.Framework;
using Com.HP.App.Device;
using Com.HP.App.Device.Communication;
using Com.HP.App.Device.DeviceSearch;
using Com.HP.HPXML.DD.LEDMObjects;
using Contracts.Messages;
using HP.UIShell.Contracts;
using HP.UIShell.Localization;
using HP.UIShell.Utility;
using Contracts;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

namespace HP.UIShell.ViewModels
{
    /// <summary>
    /// Exported as IShell so MEF supplies this shell; as a OneActive collection conductor it holds
    /// the non-dialog screens in Items.
    /// </summary>
    [Export(typeof(IShell))]
    public sealed class ShellViewModel : Conductor<IScreen>.Collection.OneActive, IShell, ICanBeBusy, IHandle<ViewStateMessage>, IHandle<ActivityMessage>, IHandle<DeviceSettingsMessage>
    {
        #region Members
        /// <summary>
        /// Key looked up in App.m_commandLineArgs to find the printer to open.
        /// </summary>
        private const string m_printerFriendlyName = "PrinterFriendlyName";

        /// <summary>
        /// Every IScreen export from the importing constructor; OnViewLoaded splits it into
        /// OverlayView and Items.
        /// </summary>
        private readonly IEnumerable<IScreen> m_views;
        private readonly IEventAggregator m_eventAggregator;

        private readonly LocaleMapping m_localeMapping;
        private LocaleMapping.MappingItem m_selectedLocale;

        /// <summary>
        /// One injected instance that Handle(ViewStateMessage) edits and republishes each time
        /// instead of building a new message.
        /// </summary>
        private readonly ShellStateMessage m_shellStateMessage;
        private readonly IWebLauncher m_webLauncher;
        private IWindowManager m_windowManager;

        private readonly IUtility m_utility;

        private bool m_isBusy;
        private bool m_showDialogView;

        private string m_productTitle;
        /// <summary>
        /// Set by Start: m_device is the device found by name, and m_shadowDevice is the
        /// ShadowDevice built from it that screens edit and ApplySettings sends back.
        /// </summary>
        private IHPDevice m_device;
        private ShadowDevice m_shadowDevice;

        private ILocalDevices m_localDevices;

        private bool m_showApplySettings;
        private bool m_showDeviceCommunicationError;
        private bool m_isDirty;

        private bool m_showPasswordRequired;
        private bool m_showMaxPasswordAttemptsReached;
        private string m_passwordValue;
        /// <summary>
        /// Counts 401 responses in HandleErrors; it is only ever raised, never cleared, so it
        /// carries across every Start and SendPassword call.
        /// </summary>
        private int m_passwordAttempts;

        #endregion

        #region Interfaces

        public System.Windows.FlowDirection TextFlowDirection { get; set; }

        /// <summary>
        /// True when OnViewLoaded added more than one non-dialog screen to Items.
        /// </summary>
        public bool AreMultipleExtensionsAvailable
        {
            get { return this.Items.Count() > 1; }
        }

        public IScreen FirstView { get; set; }

        public IScreen OverlayView { get; set; }

        public bool IsUserExiting { get; set; }

        public bool ShowDialogView
        {
            get { return this.m_showDialogView; }
            set
            {
                this.m_showDialogView = value;
                this.NotifyOfPropertyChange(() => this.ShowDialogView);
            }
        }

        public bool ShowApplySettings
        {
            get { return this.m_showApplySettings; }
            set
            {
                this.m_showApplySettings = value;
                this.NotifyOfPropertyChange(() => this.ShowApplySettings);
            }
        }

        public bool ShowDeviceCommunicationError
        {
            get { return this.m_showDeviceCommunicationError; }
            set
            {
                this.m_showDeviceCommunicationError = value;
                this.NotifyOfPropertyChange(() => this.ShowDeviceCommunicationError);
            }
        }

        public bool IsBusy
        {
            get { return this.m_isBusy; }
            set
            {
                this.m_isBusy = value;
                this.NotifyOfPropertyChange(() => this.IsBusy);
            }
        }

        public bool IsDirty
        {
            get { return this.m_isDirty; }
            set
            {
                this.m_isDirty = value;
                this.NotifyOfPropertyChange(() => this.IsDirty);
            }
        }

        public string ProductTitle
        {
            get { return this.m_productTitle; }
            set
            {
                this.m_productTitle = value;
                this.NotifyOfPropertyChange(() => this.ProductTitle);
            }
        }


        /// <summary>
        /// Empty string when the argument is missing, and Start passes that value to GetDevice as
        /// it is.
        /// </summary>
        public string PrinterFriendlyName
        {
            get
            {
                if(!App.m_commandLineArgs.ContainsKey(m_printerFriendlyName))
                {
                    return string.Empty;
                }

                return App.m_commandLineArgs[m_printerFriendlyName];
            }
        }

        public bool ShowPasswordRequired
        {
            get { return this.m_showPasswordRequired; }
            set
            {
                this.m_showPasswordRequired = value;
                this.NotifyOfPropertyChange(() => this.ShowPasswordRequired);
            }
        }

        public bool ShowMaxPasswordAttemptsReached
        {
            get { return m_showMaxPasswordAttemptsReached; }
            set
            {
                m_showMaxPasswordAttemptsReached = value;
                this.NotifyOfPropertyChange(() => this.ShowMaxPasswordAttemptsReached);
            }
        }

        /// <summary>
        /// Plain auto-property: every writer in this class calls NotifyOfPropertyChange itself so
        /// bindings update.
        /// </summary>
        public bool IsPasswordValid { get; set; }

        public bool IsDisplayCharactersChecked { get; set; }

        public string UserPassword
        {
            get { return this.m_passwordValue; }
            set
            {
                this.m_passwordValue = value;
                this.NotifyOfPropertyChange(() => this.UserPassword);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// MEF constructor: [ImportMany] gathers all IScreen exports, including the DialogViewModel
        /// that OnViewLoaded later separates out.
        /// </summary>
        [ImportingConstructor]
        public ShellViewModel([ImportMany] IEnumerable<IScreen> views, IEventAggregator eventAggregator, LocaleMapping localeMapping, IWebLauncher webLauncher, ShellStateMessage shellStateMessage, IWindowManager windowManager, IUtility utility, ILocalDevices localDevices)
        {
            m_views = views;
            m_shellStateMessage = shellStateMessage;
            m_eventAggregator = eventAggregator;
            m_localeMapping = localeMapping;
            m_webLauncher = webLauncher;
            m_windowManager = windowManager;
            m_utility = utility;
            m_localDevices = localDevices;

            DisplayName = "HP Product Configuration";
        }

        protected override void OnInitialize()
        {
            // Once subscribed, this instance also receives its own published
            // DeviceSettingsMessage, which Handle(DeviceSettingsMessage) skips by
            // m_dsmIsMessageForClient.
            m_eventAggregator.Subscribe(this);
            ResourceManagerService.RegisterManager("UIStrings", Resources.Languages.UIStrings.ResourceManager, true);

            // Attached before Refresh so the layout follows every locale change from here on; a
            // locale with RTL set flips the text to right-to-left.
            ResourceManagerService.LocaleChanged += (s, e) =>
            {
                this.TextFlowDirection = e.NewLocale.RTL ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;
                this.NotifyOfPropertyChange(() => this.TextFlowDirection);
            };

            ResourceManagerService.Refresh();

            // Matches the current culture name against each mapping's Ietf tag; with no match
            // m_selectedLocale stays null, which SwitchToSelectedLocale checks for.
            m_selectedLocale = m_localeMapping.Items.FirstOrDefault(i => i.Ietf == ResourceManagerService.CurrentLocale.Name);
        }

        protected override void OnViewLoaded(object view)
        {
            base.OnViewLoaded(view);

            // Arguments are read before PrinterFriendlyName is re-announced below, so bindings
            // then read the printer name.
            m_utility.GetCommandLineArgs();

            this.ProductTitle = m_utility.GetInstallConfigInfo();

            NotifyOfPropertyChange(() => this.PrinterFriendlyName);

            if(m_views == null)
            {
                return;
            }

            // Exact type match, so a subclass of DialogViewModel is not taken as the overlay; only
            // the first match becomes OverlayView.
            IEnumerable<IScreen> views = m_views.Where(a => a.GetType().Equals(typeof(DialogViewModel)));
            this.OverlayView = views.FirstOrDefault();
            NotifyOfPropertyChange(() => this.OverlayView);

            // Every DialogViewModel entry is left out, wherever it appears among the imports.
            this.Items.AddRange(m_views.Where(a => !a.GetType().Equals(typeof(DialogViewModel))));

            if(this.Items == null)
            {
                return;
            }

            // Skipped when no non-dialog screen was imported, which leaves FirstView null.
            if(this.Items.Count() > 0)
            {
                ActivateViews();
            }
        }

        /// <summary>
        /// Activates every screen in Items, not just one, and makes the first one FirstView;
        /// OnViewLoaded calls it once.
        /// </summary>
        private void ActivateViews()
        {
            foreach(IScreen view in this.Items)
            {
                Log.Info("{0} ---> Views: {1}", this.DisplayName, view);
                view.Activate();
            }

            this.FirstView = this.Items.FirstOrDefault();
            NotifyOfPropertyChange(() => this.FirstView);
        }

        /// <summary>
        /// Returns the shell to idle: hides the dialog panels, clears exit intent and the typed
        /// password, and marks the password valid; ShowMaxPasswordAttemptsReached is left as it is.
        /// The two-second sleep blocks whichever thread calls it.
        /// </summary>
        private void Reset()
        {
            this.ShowApplySettings = false;
            this.ShowDeviceCommunicationError = false;
            this.ShowDialogView = false;
            this.ShowPasswordRequired = false;
            this.IsUserExiting = false;
            this.IsPasswordValid = true;
            NotifyOfPropertyChange(() => this.IsPasswordValid);
            this.UserPassword = string.Empty;
            System.Threading.Thread.Sleep(2000);
        }

        /// <summary>
        /// Maps an error code to the dialog to show: only "401" takes the password path, and any
        /// other string, such as another HTTP code, "Unknown", "Error" or "DiscoveryTree", shows
        /// the communication error. ShowDialogView is set last in every case.
        /// </summary>
        private void HandleErrors(string errorCode)
        {
            switch(errorCode)
            {
                // Trace: the first 401 finds attempts at 0, prompts without an error and moves to
                // 1; attempts 1 to 4 show the invalid-password text and climb to 5; the sixth 401
                // finds 5 and takes the limit branch.
                case "401":
                    // Handle max attempts reached
                    if(m_passwordAttempts < 5)
                    {
                        if(m_passwordAttempts == 0)
                        {
                            // Normal operation - to bypass showing a password error message at startup
                            IsPasswordValid = true;
                            NotifyOfPropertyChange(() => this.IsPasswordValid);
                            Log.Info("Password required");
                        }
                        else
                        {
                            // Show an error message to user's that password was wrong
                            IsPasswordValid = false;
                            NotifyOfPropertyChange(() => this.IsPasswordValid);
                            Log.Info("Password entered was invalid.");
                        }
                        m_passwordAttempts += 1;
                    }
                    else
                    {
                        // Show password attempts exceeded and exit the LEDM client
                        Reset();
                        // Reset just before this cleared IsUserExiting and ShowPasswordRequired,
                        // so both are set again after it, the second by the shared line below.
                        this.ShowMaxPasswordAttemptsReached = true;
                        this.IsUserExiting = true;
                        Log.Info("Password attempts limit exceeded. Application must be restarted.");
                    }

                    // Shared to both - when a 401 is detected this will be shown regardless.
                    this.ShowPasswordRequired = true;
                    break;
                default:
                    this.ShowDeviceCommunicationError = true;
                    break;
            }

            // Shared to both - when a 401 is detected this will be shown regardless.
            this.ShowDialogView = true;
        }

        #endregion

        #region View Actions

        #region Password Dialog

        /// <summary>
        /// Takes the typed password, restores regular spaces, sets it on the device and retries
        /// ApplySettings; a further 401 comes back through ApplySettings to HandleErrors and the
        /// attempt counter.
        /// </summary>
        [SetBusy]
        [Async]
        public void SendPassword()
        {
            try
            {
                // Replace the non-breaking spaces entered in the text box with regular spaces for the type
                // of authentication we are using. Otherwise, spaces for passwords will not authenticate.
                // Note, a space within a password is completely legit. I.e. "This is my 123 of 1337"
                this.UserPassword = this.UserPassword?.Replace('\u00A0', ' ');

                // ApplySettings catches its own transfer errors, so the catch below only sees
                // failures outside that try, such as from setting DevicePassword or from the steps
                // ApplySettings runs before its try.
                m_device.DevicePassword = this.UserPassword;
                ApplySettings();
                this.UserPassword = string.Empty;
            }
            catch(Exception ex)
            {
                this.UserPassword = string.Empty;
                Log.Info("Unable to determine if password is set.");
                Log.Error(ex);
                HandleErrors("Unknown");
                // Set after HandleErrors so the dialog also marks the password invalid alongside
                // the communication error.
                IsPasswordValid = false;
                NotifyOfPropertyChange(() => this.IsPasswordValid);
            }
        }

        /// <summary>
        /// Stores the show-characters choice and re-raises UserPassword so the bound fields redraw
        /// with the current value.
        /// </summary>
        [SetBusy]
        [Async]
        public void DisplayPasswordCharacters(bool isShowTextChecked)
        {
            if(isShowTextChecked)
            {
                this.IsDisplayCharactersChecked = true;
                this.NotifyOfPropertyChange(() => this.IsDisplayCharactersChecked);
            }
            else
            {
                this.IsDisplayCharactersChecked = false;
                this.NotifyOfPropertyChange(() => this.IsDisplayCharactersChecked);
            }

            this.NotifyOfPropertyChange(() => this.UserPassword);
        }

        #endregion

        #region Shell Actions

        /// <summary>
        /// Resets the dialogs, then loads the device and builds its shadow.
        /// HttpCommunicationException is caught before Exception so a 401 reaches the password
        /// prompt, and a null device becomes an exception that lands in the generic branch. After
        /// any failure nothing is published.
        /// </summary>
        [Async]
        [SetBusy]
        public void Start()
        {
            Reset();

            try
            {
                m_device = m_utility.GetDevice(this.PrinterFriendlyName);

                if(m_device != null)
                {
                    m_shadowDevice = m_utility.CreateShadowDevice(m_device);
                }
                else
                {
                    throw new Exception("Null device");
                }
            }
            catch(HttpCommunicationException ex)
            {
                Log.Error(ex);
                Log.Info("HTTP Response code: {0} - {1}", ex.Response.ResponseCode, ex.Response.ResponseCodeMessage);
                HandleErrors(ex.Response.ResponseCode);
                return;
            }
            catch(Exception ex)
            {
                Log.Info("Unknown Exception");
                Log.Error(ex);
                HandleErrors("Unknown");
                return;
            }

            // m_dsmIsMessageForClient is true so the screens take the message and this class's own
            // handler ignores it; dirty is false because nothing has been edited yet.
            var deviceSettingsMessage = new DeviceSettingsMessage
            {
                m_dsmHpDevice = m_shadowDevice,
                m_dsmIsDirty = false,
                m_dsmIsMessageForClient = true
            };

            m_eventAggregator.Publish(deviceSettingsMessage);
        }

        /// <summary>
        /// With no unsaved changes, or with a dialog already open, the shell shuts down whatever
        /// the action is; otherwise it opens the apply-settings prompt, which the user answers
        /// through ApplySettings or ExitWithoutChanges. "Exit" also records exit intent.
        /// </summary>
        [Async]
        [SetBusy]
        public void ExitOrApplySettings(string action)
        {
            if(action.Equals("Exit"))
            {
                IsUserExiting = true;
            }

            if(!this.IsDirty || this.ShowDialogView)
            {
                // Marshalled to the UI thread, which Application.Shutdown needs; this branch does
                // not skip the two lines below.
                Caliburn.Micro.Execute.OnUIThread(() => this.ExitApplication());
            }

            this.ShowDialogView = true;
            this.ShowApplySettings = true;
        }

        public void MinimizeButton()
        {
            Application.Current.MainWindow.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// Closes the overlay and hides the prompt, then sends the shadow's settings to the real
        /// device. The specific catches come before Exception, so a 401 goes to the password
        /// prompt, where SendPassword calls back here, and discovery failures go to the
        /// communication error. After success IsDirty is cleared and the shadow is republished to
        /// the screens as clean.
        /// </summary>
        [SetBusy]
        [Async]
        public void ApplySettings()
        {
            OverlayView.Deactivate(true);
            this.ShowDialogView = false;
            this.ShowApplySettings = false;

            try
            {
                m_utility.ApplySettingsFromShadowDeviceToRealDevice(m_shadowDevice);
                // On success Reset clears the dialog flags and typed password and waits two
                // seconds.
                Reset();
            }
            catch(DiscoveryTreeException ex)
            {
                Log.Error(ex);
                HandleErrors("DiscoveryTree");
                return;
            }
            catch(HttpCommunicationException ex)
            {
                Log.Error(ex);
                Log.Info("HTTP Response code: {0} - {1}", ex.Response.ResponseCode, ex.Response.ResponseCodeMessage);
                HandleErrors(ex.Response.ResponseCode);
                return;
            }
            catch(Exception ex)
            {
                Log.Info("Unknown Exception");
                Log.Error(ex);
                HandleErrors("Unknown");
                return;
            }

            if(this.IsUserExiting)
            {
                Execute.OnUIThread(() => this.ExitApplication());
            }

            IsDirty = false;

            var deviceSettingsMessage = new DeviceSettingsMessage
            {
                m_dsmHpDevice = m_shadowDevice,
                m_dsmIsDirty = false,
                m_dsmIsMessageForClient = true
            };

            m_eventAggregator.Publish(deviceSettingsMessage);
        }

        /// <summary>
        /// Closes a dialog without applying: it quits if the user chose to exit or the
        /// communication error was showing, otherwise it clears the dialogs through Reset and
        /// leaves the shadow's edits and IsDirty untouched.
        /// </summary>
        public void ExitWithoutChanges()
        {
            OverlayView.Deactivate(true);

            if(IsUserExiting || this.ShowDeviceCommunicationError)
            {
                ExitApplication();
            }

            Reset();
        }

        public void ExitApplication()
        {
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Launches only after CanConnectToSite passes; either failure is only logged, and nothing
        /// is shown to the user.
        /// </summary>
        public void GoToWebSite(string uri)
        {
            Log.Info(string.Format("{0} ---> GoToWebSite", this.DisplayName));
            if(!m_webLauncher.CanConnectToSite(uri))
            {
                Log.Info(string.Format("{0} ---> ConnectToWebSite failed.", this.DisplayName));
                return;
            }
            else if(!m_webLauncher.LaunchSite(uri))
            {
                Log.Info(string.Format("{0} ---> GoToWebSite failed.", this.DisplayName));
            }
        }

        #endregion

        #region IHandle

        /// <summary>
        /// IsBusy is cleared first and set again only for SaveProgress, and State.Error shows the
        /// communication error. Whatever the state, the shared shell state message is republished
        /// as Ready and enabled.
        /// </summary>
        public void Handle(ViewStateMessage message)
        {
            Log.Info("{0} ---> View CurrentState: {1}", this.DisplayName, message.CurrentState);

            this.IsBusy = false;

            switch(message.CurrentState)
            {
                case State.Loaded:
                case State.SaveFinished:
                    break;
                case State.SaveProgress:
                    this.IsBusy = true;
                    break;
                case State.Error:
                    HandleErrors("Error");
                    break;
                default:
                    // Do nothing
                    break;
            }

            m_shellStateMessage.CurrentState = State.Ready;
            m_shellStateMessage.IsDisabled = false;
            m_eventAggregator.Publish(m_shellStateMessage);
        }

        /// <summary>
        /// IsBusy is raised and cleared inside this one call because GoToWebSite runs synchronously
        /// here; only GoToWebSite activities do anything.
        /// </summary>
        public void Handle(ActivityMessage message)
        {
            this.IsBusy = true;

            Activity activity = message.CurrentActivity;

            if(activity == Activity.GoToWebSite)
            {
                this.GoToWebSite(message.ActivityData);
            }

            this.IsBusy = false;
        }

        /// <summary>
        /// Messages flagged for clients are the shell's own from Start and ApplySettings and are
        /// skipped. A dirty message sets IsDirty and clears busy, while a clean one leaves IsDirty
        /// alone, so only ApplySettings clears it.
        /// </summary>
        public void Handle(DeviceSettingsMessage message)
        {
            if(message.m_dsmIsMessageForClient)
            {
                return;
            }

            if(message.m_dsmIsDirty)
            {
                this.IsDirty = true;
                this.IsBusy = false;
            }
        }

        #endregion

        #region Localization

        public bool LocalizationTestMode { get; set; }

        public void TestLocMode()
        {
            LocalizationTestMode = !LocalizationTestMode;
            NotifyOfPropertyChange(() => LocalizationTestMode);
        }

        /// <summary>
        /// Names in mapping order, unsorted, unlike AvailableLocales.
        /// </summary>
        public string[] AvailableLocaleNames
        {
            get
            {
                return m_localeMapping.Items.Select(m => m.Name).ToArray();
            }
        }

        /// <summary>
        /// Keeps the first mapping on top and sorts the rest by Name, so [English, German, Arabic]
        /// becomes [English, Arabic, German]; Union also drops any item equal to one already taken.
        /// </summary>
        public LocaleMapping.MappingItem[] AvailableLocales
        {
            get
            {
                var first = m_localeMapping.Items.Take(1);
                var rest = m_localeMapping.Items.Skip(1).OrderBy(m => m.Name);

                return first.Union(rest).ToArray();
            }
        }

        /// <summary>
        /// Setting it switches the resource locale at once, before the change is announced.
        /// </summary>
        public LocaleMapping.MappingItem SelectedLocale
        {
            get { return m_selectedLocale; }
            set
            {
                m_selectedLocale = value;
                ResourceManagerService.ChangeLocale(m_selectedLocale.Ietf);
                Log.Info("{0} ---> Changed locale to = " + m_selectedLocale.Ietf, this.DisplayName);
                NotifyOfPropertyChange(() => this.SelectedLocale);
            }
        }

        /// <summary>
        /// Reapplies the stored locale; it does nothing when OnInitialize found no mapping for the
        /// current culture and none has been picked since.
        /// </summary>
        public void SwitchToSelectedLocale()
        {
            if(m_selectedLocale == null)
            {
                return;
            }

            ResourceManagerService.ChangeLocale(m_selectedLocale.Ietf);
            Log.Info("{0} ---> Changed locale to = " + m_selectedLocale.Ietf, this.DisplayName);

        }
        #endregion

        #endregion
    }
}
