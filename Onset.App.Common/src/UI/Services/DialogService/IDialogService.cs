using System;
using System.Threading.Tasks;
using OnsetApp.UI.Enums;
using Xamarin.Forms;

namespace OnsetApp.UI.Services.DialogService
{
    /// <summary>
    /// Messages, questions, progress dialogs and toasts. Each dialog has an id; its text and
    /// progress change through DialogStateChangedMessage with that id. Hide closes the last progress
    /// dialog, HideAll every dialog.
    /// </summary>
    public interface IDialogService
    {
        Task<Guid> ShowMessage(string title, string message, string description = "", string buttonText = null,
            Action onClosed = null, TextAlignment textAlignment = TextAlignment.Center);

        /// <summary>
        /// Asks the user; the callback gets true for the positive button.
        /// </summary>
        Task<Guid> ShowMessage(string title, string message, string description, string positiveButtonText,
            string negativeButtonText, Action<bool> onClosed, TextAlignment textAlignment = TextAlignment.Center);

        /// <summary>
        /// A dialog with a spinner; tapping it calls onTapped when given (to cancel the work).
        /// </summary>
        Task<Guid> ShowInderminate(string title, string message, string description = "", Action onTapped = null,
            TextAlignment textAlignment = TextAlignment.Center);

        /// <summary>
        /// A dialog with a progress bar, moved by DialogStateChangedMessage.Percentage.
        /// </summary>
        Task<Guid> ShowDeterminate(string title, string message, string description = "", Action onTapped = null,
            TextAlignment textAlignment = TextAlignment.Center);

        /// <summary>
        /// Closes the progress dialog shown last.
        /// </summary>
        Task Hide();

        Task HideAll();

        /// <summary>
        /// A short message over the app; the title is logged with it, and the platform's toast
        /// service decides how long and where it shows.
        /// </summary>
        Task ShowToast(string message, ToastType toastType = ToastType.Success, ToastDuration duration = ToastDuration.Short,
            string title = "", IconType iconType = IconType.Default, ToastPosition position = ToastPosition.Bottom);
    }
}
