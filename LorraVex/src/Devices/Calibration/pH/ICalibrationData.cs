/*
 * Declares the pH calibration vocabulary, which parallels the conductivity one but has three
 * buffer points. ICalibrationData here carries the slope, offset, date and points.
 */
using System;
using System.Collections.Generic;

namespace LorraVex.Devices.Calibration.pH
{
    public enum CalibrationPointStatus
    {
        POINT_STATUS_PENDING = 0,
        POINT_STATUS_STABLE,
        POINT_STATUS_UNSTABLE,
        POINT_STATUS_SKIPPED
    }

    /// <summary>
    /// The digit in each name is not its value: POINT_TYPE_7 is 0, POINT_TYPE_4 is 1 and
    /// POINT_TYPE_10 is 2, and the CAL_ step states follow the same order.
    /// </summary>
    public enum CalibrationPointType
    {
        POINT_TYPE_7 = 0,
        POINT_TYPE_4,
        POINT_TYPE_10
    }

    public enum CalibrationState
    {
        CAL_7,
        CAL_4,
        CAL_10,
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
        double Slope { get; }
        double Offset { get; }
        List<ICalibrationPoint> CalPoints { get; }
    }
}
