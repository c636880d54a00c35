/*
 * Builds a ProductConfiguration from six device identity strings, storing each in its matching
 * inherited property; makeAndModelBase comes first in the parameter list, before makeAndModel.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class LedmProductConfiguration : ProductConfiguration
    {
        public LedmProductConfiguration(string makeAndModelBase, string makeAndModel, string serialNumber, string serviceId, string productNumber, string fwRevision)
        {
            MakeAndModel = makeAndModel;
            MakeAndModelBase = makeAndModelBase;
            SerialNumber = serialNumber;
            ServiceId = serviceId;
            ProductNumber = productNumber;
            FwRevision = fwRevision;
        }
    }
}
