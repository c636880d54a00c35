/*
 * Ethernet link settings of a profile; a new instance starts as enabled, automatic and automatic.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class AdapterProfileEthProfile
    {
        public EnableDisable AutomaticCrossOverMode { get; set; }

        public LinkNegotiation LinkNegotiation { get; set; }

        public PortConfiguration SpeedDuplexNegotiationMode { get; set; }
    }
}
