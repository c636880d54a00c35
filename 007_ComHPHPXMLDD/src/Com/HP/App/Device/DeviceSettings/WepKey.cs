/*
 * One WEP key as raw bytes with its array index, which is 0 until set.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class WepKey
    {
        public int WepArrayIndex { get; set; }

        public byte[] WepKeyBytes { get; set; }
    }
}
