using OnsetApp.UI.Enums;

namespace OnsetApp.UI.Interfaces
{
    /// <summary>
    /// Shows a short message over the app (a toast), styled by its type.
    /// </summary>
    public interface IToastMessageService
    {
        void ShowToast(string message, ToastType toastType);
    }
}
