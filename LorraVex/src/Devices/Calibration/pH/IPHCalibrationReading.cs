/*
 * Temperature, millivolt value and buffer pH recorded for one pH calibration reading.
 */
namespace LorraVex.Devices.Calibration.pH
{
    public interface IPHCalibrationReading
    {
        double TempC { get; }
        double Mv { get; }
        double BufferPH { get; }
    }
}
