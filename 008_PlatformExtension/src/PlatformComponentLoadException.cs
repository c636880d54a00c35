using System;

namespace PlatformExtension
{
    /// <summary>
    /// Exception used by the PlatformComponentBoot to report load failures
    /// </summary>
    public class PlatformComponentLoadException : Exception
    {
        #region ClassConstruction

        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformComponentLoadException"/> class.
        /// </summary>
        /// <param name="message">The exception message</param>
        public PlatformComponentLoadException(string message)
            : base(message)
        {
        }

        #endregion ClassConstruction
    }
}
