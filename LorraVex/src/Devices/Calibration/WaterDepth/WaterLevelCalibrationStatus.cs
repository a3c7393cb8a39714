/*
 * Phases a water level calibration reports, ending in cancelled, completed or error.
 */
namespace LorraVex.Devices.Calibration.WaterDepth
{
	public enum WaterLevelCalibrationStatus
	{
	    STARTED,
	    SETTING_REF_WATER_LEVEL,
	    BUILDING_HEADER,
	    CLEARING_HEADER,
	    WRITING_HEADER,
	    CANCELLED,
	    COMPLETED,
	    ERROR
	}
}
