/*
 * Extends ICalibration with a start that takes a reference conductivity, adding or removing points
 * by type, and saving.
 */
using System.Threading.Tasks;

namespace LorraVex.Devices.Calibration.Conductivity
{
    public interface IConductivityCalibration : ICalibration
    {
        Task Start(double refConductivity);
        void AddNewCalibrationPoint();
        void RemoveCalibrationPoint(CalibrationPointType calibrationPointType);

        Task SaveCalibration();
    }
}
