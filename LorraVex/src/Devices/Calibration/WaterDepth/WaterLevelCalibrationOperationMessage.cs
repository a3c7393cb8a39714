/*
 * Message that reports a water level calibration status on top of the base text and status codes.
 */
using LorraVex.Common;

namespace LorraVex.Devices.Calibration.WaterDepth
{
    public class WaterLevelCalibrationOperationMessage : LorraVexMessege
    {
        public WaterLevelCalibrationStatus CalibrationStatus { get; set; }
        public WaterLevelCalibrationOperationMessage() : base() { }
    }
}
