/*
 * Full profile settings and selection, set only by derived classes and read by callers.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public abstract class Profile
    {
        public bool IsSelected { get; protected set; }

        public AdapterProfile AdapterProfile { get; protected set; }

        public NetworkProfile NetworkProfile { get; protected set; }
    }
}
