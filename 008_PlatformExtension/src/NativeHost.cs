using System;
using System.Windows.Browser;

namespace PlatformExtension
{
    /// <summary>
    /// Represents information about the native host
    /// </summary>
    public class NativeHost : IDisposable
    {
        /// <summary>
        /// Pointer to the native host object
        /// </summary>
        private ScriptObject nativeHost;

        /// <summary>
        /// Pointer to the application node object
        /// </summary>
        private ScriptObject appNode;

        /// <summary>
        /// Wrapper for exposed properties on the host's platform services object
        /// </summary>
        private ScriptObject platformServicesObject;

        /// <summary>
        /// Registrar for receiving platform event notifications.
        /// </summary>
        private EventRegistrar eventRegistrar;

        /// <summary>
        /// The local object directory
        /// </summary>
        private ObjectDirectory objectDirectory;

        /// <summary>
        /// Initializes a new instance of the <see cref="NativeHost"/> class.
        /// Create a NativeHost wrapper from a reference to a native managed implementation.
        /// </summary>
        /// <param name="nativeHost">the host COM shim.</param>
        public NativeHost(ScriptObject nativeHost)
        {
            this.nativeHost = nativeHost;
            // The application node is fetched once here, so a host that cannot supply it fails
            // construction rather than a later call.
            this.appNode = (ScriptObject)this.nativeHost.Invoke("GetRemoteObject");
        }

        public ScriptObject NativeAppHost
        {
            get
            {
                return this.nativeHost;
            }
        }

        /// <summary>
        /// Gets a ScriptObject that wrapps the platform 'bridge'.
        /// </summary>
        public ScriptObject Platform
        {
            get
            {
                // The bridge is fetched on first use and cached; after Dispose clears it, the next
                // read fetches it again from a null host and throws.
                if (this.platformServicesObject == null)
                {
                    this.platformServicesObject = (ScriptObject)this.nativeHost.Invoke("GetPlatformBridge");
                }

                return this.platformServicesObject;
            }
        }

        /// <summary>
        /// Gets the local object directory.
        /// </summary>
        public ObjectDirectory ObjectDirectory
        {
            get
            {
                // Created lazily because the ObjectDirectory constructor reads
                // PlatformApplicationBase.NativeHost, which must already point at this host.
                if (this.objectDirectory == null)
                {
                    this.objectDirectory = new ObjectDirectory();
                }

                return this.objectDirectory;
            }
        }

        /// <summary>
        /// Gets the application node.
        /// </summary>
        public ScriptObject ApplicationNode
        {
            get
            {
                return this.appNode;
            }
        }

        /// <summary>
        /// Gets the event registrar for receiving platform notifications.
        /// </summary>
        public EventRegistrar EventRegistrar
        {
            get
            {
                // Created lazily for the same reason, and because its constructor walks the object
                // directory to find the event manager.
                if (this.eventRegistrar == null)
                {
                    this.eventRegistrar = new EventRegistrar();
                }

                return this.eventRegistrar;
            }
        }

        /// <summary>
        /// Create an object that can receive native events and make COM calls.
        /// </summary>
        /// <returns>A ManagedRemoteObject instance.</returns>
        public ScriptObject CreateManagedRemoteObject()
        {
            return (ScriptObject)this.Platform.Invoke("CreateManagedRemoteObject");
        }

        /// <summary>
        /// Release COM objects
        /// </summary>
        public void Dispose()
        {
            // The directory and registrar are disposed before the raw script references are
            // dropped; both only null their own references.
            if (this.objectDirectory != null)
            {
                this.objectDirectory.Dispose();
                this.objectDirectory = null;
            }

            if (this.eventRegistrar != null)
            {
                this.eventRegistrar.Dispose();
                this.eventRegistrar = null;
            }

            this.appNode = null;
            this.nativeHost = null;
            this.platformServicesObject = null;
        }
    }
}
