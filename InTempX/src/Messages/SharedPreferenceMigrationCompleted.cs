/*
 * Signals that shared preference migration finished, carrying the default report sharing option as
 * an int that only this class can set.
 */
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class SharedPreferenceMigrationCompleted : OnsetAppMessage
    {
        public int DefaultReportSharingOption { get; private set; }

        public SharedPreferenceMigrationCompleted(int defaultReportSharingOption) : base()
        {
            this.DefaultReportSharingOption = defaultReportSharingOption;
        }
    }
}
