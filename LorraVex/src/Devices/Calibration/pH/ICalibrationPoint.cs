/*
 * One pH calibration point: its reading, status and type, plus a validity check.
 */
namespace LorraVex.Devices.Calibration.pH
{
    public interface ICalibrationPoint
    {
        IPHCalibrationReading Reading { get; }
        CalibrationPointStatus Status { get; }
        CalibrationPointType Type { get; }

        bool IsValid();
    }
}
