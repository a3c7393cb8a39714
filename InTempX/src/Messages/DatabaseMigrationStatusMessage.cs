/*
 * Carries database migration progress as a status, record count, percentage and two phase flags,
 * all settable, with no constructor arguments.
 */
using OnsetApp.BL.Messages;

namespace InTempX.Messages
{
    public class DatabaseMigrationStatusMessage : OnsetAppMessage
    {
        public DATABASE_MIGRATION_STATUS DatabseMigrationStatus { get; set; }
        public int NumberOfRecords { get; set; }
        public float Percentage { get; set; }
        public bool IsCollectingData { get; set; }
        public bool IsMigratingData { get; set; }
    }
}
