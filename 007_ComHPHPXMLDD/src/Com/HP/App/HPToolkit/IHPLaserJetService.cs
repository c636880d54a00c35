using Com.HP.App.Device;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.App.HPToolkit
{
    /// <summary>
    /// The printer's LEDM web service, from which the scheduler reads its trees.
    /// </summary>
    public interface IHPLaserJetService
    {
        T GetLedmTreeObject<T>() where T : LowEndDataModel;
    }

    /// <summary>
    /// IHPLaserJetService over the device that the device search found for the printer.
    /// </summary>
    public class HPLaserJetService : IHPLaserJetService
    {
        private HPLEDMDevice _device;

        public HPLaserJetService(HPLEDMDevice device)
        {
            _device = device;
        }

        public T GetLedmTreeObject<T>() where T : LowEndDataModel
        {
            return _device.GetLedmTreeObject<T>();
        }
    }
}
