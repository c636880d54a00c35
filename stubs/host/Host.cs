// Part of the stand-in for the toolbar platform (stubs/host): the native application object and
// what it leads to (platform bridge, custom bridge, object directory with the HOST node and its
// LOCALBRANCHEVENTMGR child, event manager, datastore over a folder, system information, user
// registry store under HKEY_CURRENT_USER, and a WEBBROWSER node per tab). Host-side state that the
// calls change (tooltip, hot keys, flyouts closed) is kept in public members.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Browser;
using Microsoft.Win32;

namespace PlatformHost
{
    public sealed class Host : IDisposable
    {
        private readonly List<HostObject> nodes = new List<HostObject>();
        private readonly string registryPath;
        private RegistryKey userKey;

        public Host(string datastoreFolder, string userRegistryPath)
        {
            this.Datastore = new Datastore(datastoreFolder);
            this.EventManager = new EventManager();
            this.SystemValues = new Dictionary<string, object>
            {
                { "OSVersion", Environment.OSVersion.Version.ToString() },
                { "PlatformVersion", typeof(Host).Assembly.GetName().Version.ToString() },
                { "IEVersion", "8.0" },
                { "InstallGUID", Guid.NewGuid().ToString("B") },
                { "Locale", CultureInfo.CurrentCulture.Name },
            };
            this.ScrollLines = 3;
            this.HotKeys = new List<KeyValuePair<int, int>>();
            this.registryPath = userRegistryPath;
            this.userKey = Registry.CurrentUser.CreateSubKey(userRegistryPath);

            HostObject hostNode = new HostObject("HOST", "MSVDS/Server/Host");
            hostNode.Children.Add(this.EventManager);
            this.nodes.Add(hostNode);

            HostObject directory = new HostObject("OBJECTDIRECTORY", null)
                .On("FindNode", a => this.nodes.FirstOrDefault(n => n.Type == (string)a[0] && n.Namespace == (string)a[1]))
                .On("FindChild", a => a[0] == null ? null
                    : ((HostObject)a[0]).Children.FirstOrDefault(n => n.Type == (string)a[1] && n.Namespace == (string)a[2]))
                .On("GetTree", a => this.Tree());
            HostObject systemInformation = new HostObject("SYSTEMINFORMATION", null)
                .On("read", a => this.SystemValues.ContainsKey((string)a[0]) ? this.SystemValues[(string)a[0]] : null);
            HostObject userStore = new HostObject("USERSYSINFOREGSTORE", null)
                .On("Read", a => ReadValue(this.userKey.GetValue((string)a[0])))
                .On("Write", a => this.Write((string)a[0], a[1]));
            HostObject platform = new HostObject("PLATFORMBRIDGE", null)
                .On("GetObjectDirectory", a => directory)
                .On("GetDatastore", a => this.Datastore)
                .On("GetSystemInformation", a => systemInformation)
                .On("CreateManagedRemoteObject", a => new RemoteObjectProxy());
            HostObject customBridge = new HostObject("CUSTOMBRIDGE", null)
                .On("GetUserSysInfoRegStore", a => userStore);
            HostObject appNode = new HostObject("APPLICATION", null);

            this.NativeApp = new HostObject("NATIVEAPP", null)
                .On("GetRemoteObject", a => appNode)
                .On("GetPlatformBridge", a => platform)
                .On("GetCustomBridge", a => customBridge)
                .On("GetScrollLines", a => this.ScrollLines)
                .On("RegisterHotKey", a => this.RegisterHotKey(HostObject.Int(a[0]), HostObject.Int(a[1])))
                .On("SetTooltipMaxWidth", a => this.TooltipMaxWidth = HostObject.Int(a[0]))
                .On("SetTooltipText", a => this.TooltipText = (string)a[0])
                .On("InvokeCatastrophicUI", a => this.CatastrophicUIShown = true)
                .On("CloseFlyout", a => this.FlyoutsClosed++);
        }

        /// <summary>Gets the object the host hands to PlatformLoaded.</summary>
        public HostObject NativeApp { get; private set; }

        public Datastore Datastore { get; private set; }

        public EventManager EventManager { get; private set; }

        /// <summary>Gets the values the system information object reads (name to string or double).</summary>
        public Dictionary<string, object> SystemValues { get; private set; }

        public double ScrollLines { get; set; }

        public string TooltipText { get; private set; }

        public int TooltipMaxWidth { get; private set; }

        /// <summary>Gets the registered hot keys (modifier bits, key); the id of each is its index plus one.</summary>
        public List<KeyValuePair<int, int>> HotKeys { get; private set; }

        public bool CatastrophicUIShown { get; private set; }

        public int FlyoutsClosed { get; private set; }

        /// <summary>Gets the application's "App" object, as the page's script sees it.</summary>
        public ScriptObject App
        {
            get { return HtmlPage.GetScriptableObject("App"); }
        }

        /// <summary>Gets the application's "WindowEvents" object, as the page's script sees it.</summary>
        public ScriptObject WindowEvents
        {
            get { return HtmlPage.GetScriptableObject("WindowEvents"); }
        }

        /// <summary>Opens a tab: a WEBBROWSER node for the session with its WEBBROWSER_INFO child.</summary>
        public BrowserNode AddBrowser(long sessionId)
        {
            BrowserNode browser = new BrowserNode(sessionId.ToString(CultureInfo.InvariantCulture), this.EventManager);
            this.nodes.Add(browser);
            return browser;
        }

        public void Dispose()
        {
            if (this.userKey != null)
            {
                this.userKey.Close();
                this.userKey = null;
                Registry.CurrentUser.DeleteSubKeyTree(this.registryPath, false);
            }
        }

        private static object ReadValue(object value)
        {
            return value is int || value is long ? (object)Convert.ToDouble(value, CultureInfo.InvariantCulture) : value;
        }

        private void Write(string name, object value)
        {
            if (value is string || value == null)
            {
                this.userKey.SetValue(name, value ?? string.Empty);
            }
            else
            {
                this.userKey.SetValue(name, Convert.ToInt64(value, CultureInfo.InvariantCulture), RegistryValueKind.QWord);
            }
        }

        private double RegisterHotKey(int modifiers, int key)
        {
            this.HotKeys.Add(new KeyValuePair<int, int>(modifiers, key));
            return this.HotKeys.Count;
        }

        private string Tree()
        {
            StringBuilder tree = new StringBuilder();
            foreach (HostObject node in this.nodes)
            {
                tree.AppendLine(node.Type + " " + node.Namespace);
                foreach (HostObject child in node.Children)
                {
                    tree.AppendLine("  " + child.Type + " " + child.Namespace);
                }
            }

            return tree.ToString();
        }
    }

    /// <summary>
    /// A tab's WEBBROWSER node and its WEBBROWSER_INFO child. Navigate raises BeforeNavigate (1010)
    /// and DocumentComplete (1000) to the listeners subscribed for the tab.
    /// </summary>
    public sealed class BrowserNode : HostObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private readonly Dictionary<string, string> cookies = new Dictionary<string, string>();

        internal BrowserNode(string sessionId, EventManager events)
            : base("WEBBROWSER", sessionId)
        {
            this.Domains = new List<object>();
            this.Headers = new List<object>();
            this.On("DispInvokeAsync", a =>
            {
                object[] p = (object[])a[1];
                if ((string)a[0] == "Navigate")
                {
                    events.Fire("WEBBROWSER", sessionId, 1010, p[0], string.Empty, string.Empty, string.Empty, "GET", p[0]);
                    this.Url = this.Title = (string)p[0];
                    events.Fire("WEBBROWSER", sessionId, 1000, this.Title, this.Url, true);
                }
            });
            this.On("AddDomains", a => this.Domains.AddRange((object[])a[1]));
            this.On("AddRequestHeaders", a => this.Headers.AddRange((object[])a[1]));
            this.Children.Add(new HostObject("WEBBROWSER_INFO", "WEBBROWSER_INFO")
                .On("GetTheaterMode", a => false)
                .On("GetUrl", a => this.Url)
                .On("GetTitle", a => this.Title)
                .On("GetBrowserLanguage", a => CultureInfo.CurrentCulture.Name)
                .On("GetBrowserVersion", a => "8.0")
                .On("GetBrowserInfo", a => "PlatformHost stand-in browser")
                .On("GetProperty", a => this.properties.ContainsKey((string)a[0]) ? this.properties[(string)a[0]] : null)
                .On("PutProperty", a => this.properties[(string)a[0]] = ((object[])a[1])[0])
                .On("GetCookie", a => this.cookies.ContainsKey(a[0] + ";" + a[1]) ? this.cookies[a[0] + ";" + a[1]] : null)
                .On("SetCookie", a => this.cookies[a[0] + ";" + a[1]] = (string)a[2]));
        }

        public string Url { get; private set; }

        public string Title { get; private set; }

        public List<object> Domains { get; private set; }

        public List<object> Headers { get; private set; }
    }
}
