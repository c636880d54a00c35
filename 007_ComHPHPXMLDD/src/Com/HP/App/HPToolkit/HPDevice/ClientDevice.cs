namespace Com.HP.App.HPToolkit.HPDevice
{
    /// <summary>
    /// An installed printer as the scheduler knows it: the driver and port that name its product folder
    /// and schedule keeper file, and whether it is reached over the network.
    /// </summary>
    public class ClientDevice
    {
        public string DriverName { get; set; }

        public string PortName { get; set; }

        public bool IsNetworked { get; set; }

        /// <summary>The name the printer is installed under.</summary>
        public string DevGuid { get; set; }

        public bool IsConnected { get; set; }
    }
}
