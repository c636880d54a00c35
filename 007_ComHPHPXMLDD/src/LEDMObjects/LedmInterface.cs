namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Base of the LEDM interfaces whose settings are written to the device through its manifest.
    /// </summary>
    public abstract class LedmInterface : LowEndDataModel
    {
        /// <summary>
        /// Sends the settings set on this object to the device.
        /// </summary>
        public abstract void ApplySettings(string password);
    }
}
