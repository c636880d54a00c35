/*
 * Contract the shell uses to read startup data, find a device by printer name, and move settings
 * through a ShadowDevice.
 */
using Com.HP.App.Device;
using Contracts;

namespace HP.UIShell.Utility
{
    public interface IUtility
    {
        void GetCommandLineArgs();

        string GetInstallConfigInfo();

        IHPDevice GetDevice(string printerFriendlyName);

        ShadowDevice CreateShadowDevice(IHPDevice device);

        void ApplySettingsFromShadowDeviceToRealDevice(ShadowDevice shadowDevice);
    }
}
