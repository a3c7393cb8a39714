/*
 * Holds no state or commands, and its constructor does nothing.
 */
namespace InTempX.ViewModels
{
    public class DownloadLoggerPopupViewModel
    {
        public DownloadLoggerPopupViewModel()
        {
        }
    }
}
