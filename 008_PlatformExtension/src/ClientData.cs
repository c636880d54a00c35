using System;

namespace PlatformExtension
{
    /// <summary>
    /// One component (client) as the client manifest lists it.
    /// </summary>
    public class ClientData
    {
        public Guid Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Folder of the component's storage, relative to the isolated storage root.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Storage quota in MB; zero or less means the default.
        /// </summary>
        public long Quota { get; set; }
    }
}
