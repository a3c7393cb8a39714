/*
 * Common step control for a calibration: start, stop, cancel, cancel a reading, and move forward
 * or back.
 */
using System.Threading.Tasks;

namespace LorraVex.Devices.Calibration
{
    public interface ICalibration
    {
        Task Start();
        Task Stop();
        Task Cancel();
        Task CancelReading();
        Task Next();
        Task Back();
    }
}
