/*
 * Snapshot of a conductivity calibration at one moment: run and calibration state, reading status,
 * the latest reading, the calibration data and how many readings were taken. The fields are set
 * only in the constructor and have no setters. Each instance therefore stays fixed once built, and
 * every update needs a new instance.
 */
using LorraVex.Common;

namespace LorraVex.Devices.Calibration.Conductivity
{
    public class ConductivityCalibrationDataMessage
    {

        private RunState State_Run;
        private CalibrationState State_Calibration;
        private ReadingStatus Status;
        private IConductivityCalibrationReading Reading;
        private ICalibrationData Calibration;
        private int NumberOfReadings;

        /// <summary>
        /// References are stored as given with no null check, so a null reading or calibration
        /// comes back unchanged from its getter.
        /// </summary>
        public ConductivityCalibrationDataMessage(RunState runState,
            CalibrationState calState, ReadingStatus status,
            IConductivityCalibrationReading reading,
            ICalibrationData calibration, int numberOfReadings)
        {
            State_Run = runState;
            State_Calibration = calState;
            Status = status;
            Reading = reading;
            Calibration = calibration;
            NumberOfReadings = numberOfReadings;
        }

        /**
         * @return Return the RunState
         */
        public RunState GetRunState()
        {
            return State_Run;
        }

        /**
         * @return Return the CalibrationState
         */
        public CalibrationState GetCalibrationState()
        {
            return State_Calibration;
        }

        /**
         * @return Return the ReadingStatus
         */
        public ReadingStatus GetStatus()
        {
            return Status;
        }

        /**
         * @return Return the IConductivityCalibrationReading
         */
        public IConductivityCalibrationReading GetReading()
        {
            return Reading;
        }

        /**
         * @return Return the ICalibrationData
         */
        public ICalibrationData GetCalibration()
        {
            return Calibration;
        }

        /**
         * @return Return the Number of Samples collected
         */
        public int GetNumberOfReadings()
        {
            // Returns the count exactly as it was passed in. Nothing checks it against the reading
            // or the calibration data.
            return NumberOfReadings;
        }
    }
}
