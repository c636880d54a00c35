/*
 * Adapter connection state; connected, value 0, is the default on a new adapter.
 */
namespace Com.HP.App.Device.DeviceSettings
{
    public enum NetworkStatus
    {
        connected,
        disconnected,
    }
}
