namespace Contracts.Messages
{
    /// <summary>
    /// Carries the shadow device between the shell and the pages.
    /// </summary>
    public class DeviceSettingsMessage
    {
        public ShadowDevice m_dsmHpDevice;

        public bool m_dsmIsDirty;

        /// <summary>
        /// True when the shell sends it to the pages (the clients).
        /// </summary>
        public bool m_dsmIsMessageForClient;
    }
}
