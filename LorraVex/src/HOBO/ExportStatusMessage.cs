using LorraVex.Common;

namespace LorraVex.HOBO
{
    /// <summary>
    /// The steps of an export (CSV, XLSX or PDF), in order.
    /// </summary>
    public enum ExportStatus
    {
        REPORT_INIT,
        WORKING_FORMATTING_DATA,
        WORKING_FORMATTING_HEADER,
        WORKING_WRITING_HEADER,
        WORKING_WRITING_ROWS,
        WORKING_FINISHING_PAGE,
        REPORT_FINALISING,
        REPORT_FINISHED
    }

    /// <summary>
    /// Progress of an export, published on NorsaFen.Current. Percentage runs 0-100; CurrentChannel
    /// names the column being written, CurrentPageNumber the PDF page just finished.
    /// </summary>
    public class ExportStatusMessage : LorraVexMessege
    {
        public ExportStatus ExportStatus { get; set; }
        public string CurrentChannel { get; set; }
        public double Percentage { get; set; }
        public int CurrentPageNumber { get; set; }

        internal static void Publish(ExportStatus status, double percentage = 0, string currentChannel = null, int currentPageNumber = 0) =>
            NorsaFen.Current.Publish(new ExportStatusMessage { ExportStatus = status, Percentage = percentage, CurrentChannel = currentChannel, CurrentPageNumber = currentPageNumber });
    }
}
