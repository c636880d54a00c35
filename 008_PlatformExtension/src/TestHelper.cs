using System;
using System.Diagnostics;
using System.IO;
using System.Xml.Linq;

namespace PlatformExtension
{

    /// <summary>
    /// The SetHashCheckBool and ReadEnvironmentFile calls are compiled only when the TEST or DEBUG
    /// symbol is defined. Otherwise the calls vanish and hashCheck stays unchanged.
    /// </summary>
    internal class TestHelper
    {
        private bool environmentFileExists = true;

        /// <summary>
        /// Enables us to override the hashCheck value for development purposes
        /// </summary>
        private bool hashCheck = true;

        #region Private constants

        private const string TestString = "TEST";
        private const string DebugString = "DEBUG";
        private const string FileName = "AppManager\\Environment.xml";
        #endregion Private constants

        /// <summary>
        /// constructor; opens the application's storage file
        /// </summary>
        internal TestHelper()
        {
            using (var storageFile = new PlatformStorageFile(PlatformApplicationBase.Platform))
            {
                this.ReadEnvironmentFile(storageFile);
            }
        }

        /// <summary>
        /// Set the hashCheck Bool if the environment file exists, and we are overriding the secure download value
        /// </summary>
        [Conditional(TestString)]
        [Conditional(DebugString)]
        internal void SetHashCheckBool(ref bool hashCheck)
        {
            if (this.environmentFileExists)
            {
                // This can only turn the check off, never on. If the caller passes true, the
                // result is this.hashCheck.
                hashCheck = hashCheck && this.hashCheck;
            }
        }

        /// <summary>
        /// Read the contents of the environment file to determine whether we need to override the secure download
        /// feature.
        /// </summary>
        /// <param name="storageFile">The application manager's local directory holding the environment file</param>
        [Conditional(TestString)]
        [Conditional(DebugString)]
        private void ReadEnvironmentFile(PlatformStorageFile storageFile)
        {
            if (storageFile.FileExists(FileName))
            {
                using (PlatformStorageFileStream text = storageFile.OpenFile(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    var element = XElement.Load(text);
                    // Only the exact text "True" sets the field false. A missing element or any
                    // other text gives true.
                    this.hashCheck = (string)element.Element("DisableHashCheck") != "True";
                }
            }
            else
            {
                // If the file is missing, SetHashCheckBool leaves the caller's value untouched.
                this.environmentFileExists = false;
            }
        }
    }
}
