using System.Collections.Generic;

namespace Com.HP.App.Device.DeviceSettings
{
    /// <summary>
    /// One entry from NetworkConfiguration.GetVSAErrorCodes: a rule number, a severity and
    /// key-value parameters, all set by derived classes.
    /// </summary>
    public abstract class VsaCode
    {
        public string RuleNumber { get; protected set; }

        public Severity Severity { get; protected set; }

        public List<KeyValuePair> VsaParam { get; protected set; }
    }
}
