using System;
using System.Windows.Browser;

namespace PlatformExtension
{
    /// <summary>
    /// A managed listener the native side can call: the listener is exposed to script under a key
    /// of its own, and the native proxy made by the platform calls it back by that key.
    /// </summary>
    public class ManagedRemoteObject
    {
        private ScriptObject nativeObjectProxy;
        private string scriptKey;

        public ManagedRemoteObject()
        {
            this.nativeObjectProxy = PlatformApplicationBase.NativeHost.CreateManagedRemoteObject();
        }

        /// <summary>
        /// Gets the native proxy that stands for the listener in platform calls.
        /// </summary>
        public ScriptObject NativeObjectProxy
        {
            get { return this.nativeObjectProxy; }
        }

        public void Register(object listener, string name, string guid)
        {
            this.scriptKey = name + guid;
            HtmlPage.RegisterScriptableObject(this.scriptKey, listener);
            this.nativeObjectProxy.Invoke("Register", this.scriptKey);
        }

        public void Unregister()
        {
            this.nativeObjectProxy.Invoke("Unregister", this.scriptKey);
        }
    }
}
