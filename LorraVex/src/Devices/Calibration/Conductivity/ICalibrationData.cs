/*
 * Declares the conductivity calibration vocabulary: point status and type, step state, reading
 * status and run state. It also declares ICalibrationData, which holds the date, the temperature,
 * two conductivity values and the list of points.
 */
using System;
using System.Collections.Generic;

namespace LorraVex.Devices.Calibration.Conductivity
{
    public enum CalibrationPointStatus
    {
        POINT_STATUS_PENDING = 0,
        POINT_STATUS_STABLE,
        POINT_STATUS_UNSTABLE,
        POINT_STATUS_SKIPPED
    }

    public enum CalibrationPointType
    {
        POINT_TYPE_0 = 0,
        POINT_TYPE_1,
        POINT_TYPE_2,
        POINT_TYPE_3,
        POINT_TYPE_4
    }

    /// <summary>
    /// CAL_0 to CAL_4 take 0 to 4, the same numbers as POINT_TYPE_0 to POINT_TYPE_4; the non-step
    /// states are negative, so they never equal a step number.
    /// </summary>
    public enum CalibrationState
    {
        CAL_0,
        CAL_1,
        CAL_2,
        CAL_3,
        CAL_4,
        CAL_READY = -1,
        CAL_COMPLETE = -2,
        CAL_ERROR = -3,
    }

    public enum ReadingStatus
    {
        READING_IDLE = 0,
        READING_STABILIZING,
        READING_VALID,
        READING_INVALID,
        READING_VALID_UNSTABLE
    }

    public enum RunState
    {
        RUN_STOPPED = 0,
        RUN_RUNNING
    }


    public interface ICalibrationData
    {
        DateTime Date { get; }
        double TempC { get; }
        double ConductivityFactoryCal { get; }
        double ConductivitySolution { get; }
        List<ICalibrationPoint> CalPoints { get; }
    }
}
