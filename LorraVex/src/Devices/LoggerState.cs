/*
 * Three logger modes: normal, alarmed or recovery.
 */
namespace LorraVex.Devices
{
    public enum LoggerState
    {
        NORMAL,
        ALARMED,
        RECOVERY
    }
}
