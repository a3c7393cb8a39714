using System.Threading.Tasks;
using OnsetApp.UI.Enums;
using OnsetApp.UI.Services.DialogService;
using OnsetApp.UI.Utilities;

namespace OnsetApp.UI.ApplicationServices
{
    /// <summary>
    /// Shows toasts from code that has no view model (pages), through the dialog service.
    /// </summary>
    public class ToastMessageDisplayer
    {
        public static ToastMessageDisplayer Instance { get; } = new ToastMessageDisplayer();

        public Task DisplayMessage(string message, ToastType toastType = ToastType.Warning)
        {
            return Bootstrapper.Container.GetInstance<IDialogService>().ShowToast(message, toastType);
        }
    }
}
