namespace InTempX.Droid.Services.DatabaseMigration
{
    /// <summary>
    /// The report kind that a migrated download is stored with; ReportDataService stores the same 0
    /// for a new readout.
    /// </summary>
    public enum ReportType
    {
        FullReport
    }
}
