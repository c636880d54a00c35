/*
 * A profile's name and whether it is selected, filled in by derived classes.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public abstract class ProfileStatus
    {
        public bool IsSelected { get; protected set; }

        public string Name { get; protected set; }
    }
}
