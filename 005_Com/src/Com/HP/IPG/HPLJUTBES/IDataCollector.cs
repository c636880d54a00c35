using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;

namespace Com.HP.IPG.HPLJUTBES
{
    /// <summary>
    /// Collects a printer's usage data into its data file in the product folder.
    /// </summary>
    public interface IDataCollector
    {
        bool CollectData(ClientDevice device, IHPLaserJetService serviceInstance);
    }
}
