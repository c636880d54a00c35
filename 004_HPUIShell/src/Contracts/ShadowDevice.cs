namespace Contracts
{
    /// <summary>
    /// Holds the settings edited on the pages until they are applied to the device.
    /// </summary>
    public class ShadowDevice
    {
        public bool IsDirectPrintEnabled { get; set; }
    }
}
