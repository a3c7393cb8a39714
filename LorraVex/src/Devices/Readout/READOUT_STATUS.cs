/*
 * Phases of a readout, ending in completed, cancelled or error.
 */
using LorraVex.Devices.Manager;

namespace LorraVex.Devices.Readout
{
    public enum READOUT_STATUS
    {
        PREPARING,
        READING,
        FINISHING,
        COMPLETED,
        CANCELLED,
        ERROR
    }
}
