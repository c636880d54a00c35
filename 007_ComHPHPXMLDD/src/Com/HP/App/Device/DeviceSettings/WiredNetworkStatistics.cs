/*
 * Wired packet and error counters; three are long (unicast transmitted, broadcast received and
 * broadcast transmitted) and the rest are int, so a total that mixes them comes out long.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public class WiredNetworkStatistics
    {
        /// <summary>
        /// An int, so counts above 2,147,483,647 do not fit.
        /// </summary>
        public int TotalPacketsReceived { get; set; }

        public int TotalPacketsTransmitted { get; set; }

        public int TotalUnicastPacketsReceived { get; set; }

        public long TotalUnicastPacketsTransmitted { get; set; }

        public long TotalBroadcastPacketsReceived { get; set; }

        public long TotalBroadcastPacketsTransmitted { get; set; }

        public int BadPacketsReceived { get; set; }

        public int FramingErrorsReceived { get; set; }

        public int TransmitCollisions { get; set; }

        public int TransmitLateCollisions { get; set; }

        public int UnsendablePackets { get; set; }
    }
}
