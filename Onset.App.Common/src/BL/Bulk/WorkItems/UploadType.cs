namespace OnsetApp.BL.Bulk.WorkItems
{
    /// <summary>
    /// What an upload carries: a readout's data file, a logger's configuration, or user events.
    /// </summary>
    public enum UploadType
    {
        DataFile,
        Configuration,
        FromEvents
    }
}
