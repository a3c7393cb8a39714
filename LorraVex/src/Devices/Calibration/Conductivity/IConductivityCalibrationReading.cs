/*
 * Exposes the temperature and the two conductivity values recorded for one calibration reading.
 */
namespace LorraVex.Devices.Calibration.Conductivity
{
    public interface IConductivityCalibrationReading
    {
        double TempC { get; }
        double ConductivityFactoryCal { get; }
        double ConductivitySolution { get; }
    }
}
