using System;
using System.Text;
using System.Windows.Browser;

namespace PlatformExtension
{
    /// <summary>
    /// Component supporting the ObjectDirectory object.
    /// </summary>
    public class ObjectDirectory : IDisposable
    {
        /// <summary>
        /// The underlying native OD object.
        /// </summary>
        private ScriptObject nativeObjectDirectory;

        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectDirectory"/> class.
        /// </summary>
        public ObjectDirectory()
        {
            // Depends on the static NativeHost being set, so this must not run before
            // PlatformLoaded has assigned it.
            this.nativeObjectDirectory = (ScriptObject)PlatformApplicationBase.NativeHost.Platform.Invoke("GetObjectDirectory");
        }

        /// <summary>
        /// Release COM objects.
        /// </summary>
        public void Dispose()
        {
            // After this, FindNode and FindChild return null and GetTree returns an empty builder
            // instead of throwing.
            this.nativeObjectDirectory = null;
        }

        /// <summary>
        /// Retrieve an Object Directory node.
        /// </summary>
        /// <param name="nodeType">Node Type.</param>
        /// <param name="nodeNamespace">Node Namespace.</param>
        /// <returns>Returns a reference to a node or null if none exists.</returns>
        public ScriptObject FindNode(string nodeType, string nodeNamespace)
        {
            ScriptObject node = null;
            // A disposed directory yields null rather than an exception, the same result as a node
            // that does not exist.
            if (this.nativeObjectDirectory != null)
            {
                // The "as" cast turns any non-object result from the native call into null.
                node = this.nativeObjectDirectory.Invoke("FindNode", nodeType, nodeNamespace) as ScriptObject;
            }

            return node;
        }

        /// <summary>
        /// Retrieve an Object Directory node's child.
        /// </summary>
        /// <param name="parentNode">parent Node.</param>
        /// <param name="nodeType">Node Type.</param>
        /// <param name="nodeNamespace">Node Namespace.</param>
        /// <returns>Returns a reference to a child or null if none exists.</returns>
        public ScriptObject FindChild(ScriptObject parentNode, string nodeType, string nodeNamespace)
        {
            ScriptObject node = null;
            if (this.nativeObjectDirectory != null)
            {
                node = this.nativeObjectDirectory.Invoke("FindChild", parentNode, nodeType, nodeNamespace) as ScriptObject;
            }

            return node;
        }

        /// <summary>
        /// Returns the native tree text wrapped in a builder; the builder is empty when the
        /// directory has been released.
        /// </summary>
        public StringBuilder GetTree()
        {
            StringBuilder str = new StringBuilder();
            if (this.nativeObjectDirectory != null)
            {
                // Appending a null string adds nothing, so a null result from the native call also
                // gives an empty builder.
                str.Append((string)this.nativeObjectDirectory.Invoke("GetTree", null));
            }

            return str;
        }
    }
}
