/*
 * A string key and value, used for a VsaCode's parameters.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class KeyValuePair
    {
        public string Key { get; set; }

        public string ValueString { get; set; }
    }
}
