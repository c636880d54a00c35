/*
 * A Wi-Fi network's signal as plain ints: strength, its minimum and maximum, a rank and dBm, all 0
 * until set.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class SignalInfo
    {
        public int SignalStrength { get; set; }

        public int MinSignalStrength { get; set; }

        public int MaxSignalStrength { get; set; }

        public int Rank { get; set; }

        public int dBm { get; set; }
    }
}
