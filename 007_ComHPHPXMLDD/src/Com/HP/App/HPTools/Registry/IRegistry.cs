using Microsoft.Win32;

namespace Com.HP.App.HPTools.Registry
{
    /// <summary>
    /// Read access to the registry. A key path is relative to its hive.
    /// </summary>
    public interface IRegistry
    {
        /// <summary>
        /// Names of the sub keys of a key, or an empty array when the key is missing.
        /// </summary>
        string[] GetSubKeyNames(RegistryHive hive, string keyPath);

        /// <summary>
        /// A value of a key, or null when the key or the value is missing.
        /// </summary>
        object GetValue(RegistryHive hive, string keyPath, string valueName);
    }
}
