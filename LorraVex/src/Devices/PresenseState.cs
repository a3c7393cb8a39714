/*
 * Presence states held in IDevice.PresenceState, which has a setter.
 */
namespace LorraVex.Devices
{
    public  enum PresenseState
    {
        GONE,
        STALE,
        NEW,
        REFRESH,
        BUTTON_PUSHED
    }
}
