using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.HPXML.DD.LEDMObjects;

namespace Com.HP.IPG.HPLJUTBES
{
    /// <summary>
    /// Reads a printer's LEDM trees through its service; the tree version is chosen through the
    /// printer's discovery tree by 007's classes.
    /// </summary>
    public class LedmXmlObjectManager
    {
        private ClientDevice _device;
        private string _devGuid;
        private IHPLaserJetService _service;
        private bool _isConnected;

        public LedmXmlObjectManager(ClientDevice device, string devGuid, IHPLaserJetService service, bool isConnected)
        {
            _device = device;
            _devGuid = devGuid;
            _service = service;
            _isConnected = isConnected;
        }

        /// <summary>
        /// The tree of type T as the printer holds it, or null when the printer is not connected.
        /// </summary>
        public T GetTree<T>() where T : LowEndDataModel
        {
            if (!_isConnected)
            {
                return null;
            }
            return _service.GetLedmTreeObject<T>();
        }
    }
}
