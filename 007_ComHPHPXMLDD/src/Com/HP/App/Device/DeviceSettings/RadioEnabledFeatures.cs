/*
 * Variant lists for ESS and IBSS and the IbssAlwaysUp switch; both lists start null and
 * IbssAlwaysUp starts enabled.
 */
using System.Collections.Generic;

namespace Com.HP.App.Device.DeviceSettings
{
    public class RadioEnabledFeatures
    {
        public List<IEEE80211Variants> EssProtocol { get; set; }

        public EnableDisable IbssAlwaysUp { get; set; }

        public List<IEEE80211Variants> IbssProtocol { get; set; }
    }
}
