/*
 * Describes one conductivity calibration point: its reading, status and type, plus a validity
 * check.
 */
namespace LorraVex.Devices.Calibration.Conductivity
{
    public interface ICalibrationPoint
    {
        IConductivityCalibrationReading Reading { get; }
        CalibrationPointStatus Status { get; }
        CalibrationPointType Type { get; }
        bool IsValid();
    }
}
