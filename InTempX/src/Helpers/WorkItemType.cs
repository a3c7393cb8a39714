/*
 * Five work item kinds, including three download variants, with fixed integers.
 */
namespace InTempX.Helpers
{
    public enum WorkItemType
    {
        Upload = 0,
        Configure = 1,
        DownloadAndContinue = 2,
        DownloadAndRestart = 3,
        DownloadAndStop = 4
    }
}
