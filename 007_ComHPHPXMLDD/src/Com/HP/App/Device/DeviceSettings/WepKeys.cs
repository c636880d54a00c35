/*
 * A WEP key set: bit depth, selected index and key list, which starts null.
 */
using System.Collections.Generic;

namespace Com.HP.App.Device.DeviceSettings
{
    public class WepKeys
    {
        public WEPBitDepth WEPBitDepth { get; set; }

        public WEPKeyIndex WEPKeyIndex { get; set; }

        public List<WepKey> WepKeyList { get; set; }
    }
}
