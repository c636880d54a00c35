/*
 * Reads registry keys and values for IRegistry. Each call opens the key again from its hive's base
 * key and disposes it after the read. A missing key is logged at Debug level, and a key whose
 * opening throws is logged as an Important error. Both cases become a null key, which the public
 * methods turn into an empty array or null.
 */
using System;
using Microsoft.Win32;
using Com.HP.App.HPTools.LogTools;

namespace Com.HP.App.HPTools.Registry
{
    /// <summary>
    /// IRegistry over Microsoft.Win32.Registry (on Mono, its registry emulation, which reports key
    /// names in lower case).
    /// </summary>
    public class RegistryImpl : IRegistry
    {
        private ILogger m_logger;

        public RegistryImpl(ILogger logger)
        {
            m_logger = logger;
        }

        public string[] GetSubKeyNames(RegistryHive hive, string keyPath)
        {
            using (RegistryKey key = OpenKey(hive, keyPath))
            {
                // A null key from OpenKey yields an empty array rather than an exception; using
                // accepts the null key.
                return key == null ? new string[0] : key.GetSubKeyNames();
            }
        }

        public object GetValue(RegistryHive hive, string keyPath, string valueName)
        {
            using (RegistryKey key = OpenKey(hive, keyPath))
            {
                return key == null ? null : key.GetValue(valueName);
            }
        }

        private RegistryKey OpenKey(RegistryHive hive, string keyPath)
        {
            try
            {
                // A registry exception (for example, access denied) lands in the catch below.
                RegistryKey key = RegistryKey.OpenBaseKey(hive, RegistryView.Default).OpenSubKey(keyPath);
                if (key == null)
                {
                    m_logger.LogInfo("Registry key not found: " + keyPath, LogMessageType.Debug);
                }
                return key;
            }
            catch (Exception ex)
            {
                m_logger.LogError("Registry key " + keyPath + " cannot be read: " + ex.Message, LogMessageType.Important);
                return null;
            }
        }
    }
}
