using LorraVex.Common;

namespace LorraVex.Devices.Calibration.pH
{
    /// <summary>
    /// Immutable snapshot of one pH calibration step. All values are fixed at construction and
    /// exposed only through getters. Any argument may be null, since none are checked.
    /// </summary>
    public class PHCalibrationDataMessage
    {

        /// <summary>
        /// These fields are private and never reassigned after the constructor, so a message does
        /// not change once it is published.
        /// </summary>
        private RunState State_Run;
        private CalibrationState State_Calibration;
        private ReadingStatus Status;
        private IPHCalibrationReading Reading;
        private ICalibrationData Calibration;

        /**
         * Constructor
         * @param runState Run State
         * @param calState Calibration state
         * @param status The reading status
         * @param reading The IPHCalibrationReading taken at the time of the status
         * @param calibration The calibration data
         */
        public PHCalibrationDataMessage(RunState runState,
            CalibrationState calState, ReadingStatus status,
            IPHCalibrationReading reading,
            ICalibrationData calibration)
        {
            this.State_Run = runState;
            this.State_Calibration = calState;
            this.Status = status;
            this.Reading = reading;
            this.Calibration = calibration;
        }

        /**
         * 
         * @return Return the RunState
         */
        public RunState GetRunState()
        {
            return State_Run;
        }

        /**
         * 
         * @return Return the CalibrationState
         */
        public CalibrationState GetCalibrationState() {
            return State_Calibration;
        }

        /**
         * 
         * @return Return the ReadingStatus
         */
        public ReadingStatus GetStatus()
        {
            return Status;
        }

        /**
         * 
         * @return Return the IPHCalibrationReading
         */
        public IPHCalibrationReading GetReading()
        {
            return Reading;
        }

        /**
         * 
         * @return Return the ICalibrationData
         */
        public ICalibrationData GetCalibration()
        {
            return Calibration;
        }

    }
}
