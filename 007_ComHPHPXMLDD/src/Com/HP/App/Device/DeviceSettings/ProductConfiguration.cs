/*
 * Device identity: model, serial and product numbers and firmware revision; the setters are
 * protected, so only derived classes fill them in and callers only read them.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public abstract class ProductConfiguration
    {
        public string MakeAndModel { get; protected set; }

        public string MakeAndModelBase { get; protected set; }

        public string SerialNumber { get; protected set; }

        public string ServiceId { get; protected set; }

        public string ProductNumber { get; protected set; }

        public string FwRevision { get; protected set; }
    }
}
