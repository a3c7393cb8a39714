/*
 * Shows messages and progress dialogs as popups and keeps each in a list with a new Guid and a
 * flag marking progress dialogs. Pushing and closing run on the main thread, and the list is
 * locked because it is touched both on and off that thread. A DialogStateChangedMessage is matched
 * by ID to update a dialog's texts and progress. Hide closes the newest progress dialog still on
 * the popup stack, and an answered message closes itself before its callback runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.Enums;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Utilities;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace OnsetApp.UI.Services.DialogService
{
    /// <summary>
    /// Messages, questions and progress dialogs are popups kept by id (shown on the main thread;
    /// the call returns once the dialog is shown, and a message's callback runs when the user
    /// answers). Toasts go to the platform's toast service.
    /// </summary>
    public class DialogService : IDialogService
    {
        /// <summary>
        /// Entries are appended in push order, so the last match is the newest. An entry leaves the
        /// list on close, on Hide or through HideAll.
        /// </summary>
        private readonly List<(Guid id, DialogPopup dialog, bool isProgress)> _dialogs = new List<(Guid, DialogPopup, bool)>();

        public DialogService()
        {
            OnsetApplication.AppMessenger.Subscribe<DialogStateChangedMessage>(OnDialogStateChanged);
        }

        public Task<Guid> ShowMessage(string title, string message, string description = "", string buttonText = null,
            Action onClosed = null, TextAlignment textAlignment = TextAlignment.Center)
        {
            // This overload passes no negative text, so only the positive button shows, and the
            // answer is dropped before onClosed runs.
            return ShowMessage(title, message, description, buttonText ?? Resources.AppResources.ButtonOK, null,
                _ => onClosed?.Invoke(), textAlignment);
        }

        public Task<Guid> ShowMessage(string title, string message, string description, string positiveButtonText,
            string negativeButtonText, Action<bool> onClosed, TextAlignment textAlignment = TextAlignment.Center)
        {
            ApplicationLogger._LogInfo(this, $"Message: {title} {message}", nameof(ShowMessage));
            var dialog = DialogPopup.CreateMessage(title, message, description, positiveButtonText, negativeButtonText,
                async (shown, answer) =>
                {
                    // The dialog leaves the list and the stack before the caller's callback runs,
                    // so a dialog opened by the callback lands on top.
                    await CloseAsync(shown);
                    onClosed?.Invoke(answer);
                }, textAlignment);
            return PushAsync(dialog, false);
        }

        public Task<Guid> ShowInderminate(string title, string message, string description = "", Action onTapped = null,
            TextAlignment textAlignment = TextAlignment.Center)
        {
            return PushAsync(DialogPopup.CreateProgress(title, message, description, onTapped, true, textAlignment), true);
        }

        public Task<Guid> ShowDeterminate(string title, string message, string description = "", Action onTapped = null,
            TextAlignment textAlignment = TextAlignment.Center)
        {
            return PushAsync(DialogPopup.CreateProgress(title, message, description, onTapped, false, textAlignment), true);
        }

        /// <summary>
        /// Closes the progress dialog shown last; when none is shown, the popup on top (the callers
        /// close their option, passkey, trip and configuration popups so).
        /// </summary>
        public Task Hide()
        {
            return Device.InvokeOnMainThreadAsync(async () =>
            {
                // A dialog closed elsewhere (NavigationService.HideDialog pops the popup on top) is
                // off the stack and no longer counts.
                DialogPopup dialog;
                lock (_dialogs)
                    dialog = _dialogs.LastOrDefault(d => d.isProgress && PopupNavigation.Instance.PopupStack.Contains(d.dialog)).dialog;
                if (dialog != null)
                {
                    await CloseAsync(dialog);
                    return;
                }
                // With no progress dialog shown, whatever popup is on top is removed, even one
                // this service did not push. If that popup is one of the service's dialogs, its
                // entry is dropped too.
                var top = PopupNavigation.Instance.PopupStack.LastOrDefault();
                if (top != null)
                {
                    lock (_dialogs)
                        _dialogs.RemoveAll(d => d.dialog == top);
                    await PopupNavigation.Instance.RemovePageAsync(top);
                }
            });
        }

        /// <summary>
        /// Closes every dialog of the service.
        /// </summary>
        public async Task HideAll()
        {
            List<DialogPopup> dialogs;
            lock (_dialogs)
                dialogs = _dialogs.Select(d => d.dialog).ToList();
            // The list is copied under the lock and closed outside it, because awaiting cannot
            // happen inside a lock and CloseAsync removes entries from the list.
            foreach (var dialog in dialogs)
                await CloseAsync(dialog);
        }

        public Task ShowToast(string message, ToastType toastType = ToastType.Success, ToastDuration duration = ToastDuration.Short,
            string title = "", IconType iconType = IconType.Default, ToastPosition position = ToastPosition.Bottom)
        {
            ApplicationLogger._LogInfo(this, $"Toast ({toastType}, {duration}): {title} {message}", nameof(ShowToast));
            // With no IToastMessageService registered, the toast does nothing. Only the message
            // and type reach the toast service; the title and duration are only logged.
            var toastService = Bootstrapper.Container.TryGetInstance<IToastMessageService>();
            if (toastService != null)
                return Device.InvokeOnMainThreadAsync(() => toastService.ShowToast(message, toastType));
            return Task.CompletedTask;
        }

        private async Task<Guid> PushAsync(DialogPopup dialog, bool isProgress)
        {
            var id = Guid.NewGuid();
            // The entry is added before the push, so it already exists when the popup appears.
            lock (_dialogs)
                _dialogs.Add((id, dialog, isProgress));
            await Device.InvokeOnMainThreadAsync(() => PopupNavigation.Instance.PushAsync(dialog));
            return id;
        }

        private Task CloseAsync(DialogPopup dialog)
        {
            // The entry leaves the list at once, although the popup leaves the stack later on the
            // main thread. The Contains check skips a popup that is already gone.
            lock (_dialogs)
                _dialogs.RemoveAll(d => d.dialog == dialog);
            return Device.InvokeOnMainThreadAsync(async () =>
            {
                if (PopupNavigation.Instance.PopupStack.Contains(dialog))
                    await PopupNavigation.Instance.RemovePageAsync(dialog);
            });
        }

        private void OnDialogStateChanged(DialogStateChangedMessage message)
        {
            if (message == null) return;
            DialogPopup dialog;
            lock (_dialogs)
                dialog = _dialogs.FirstOrDefault(d => d.id == message.ID).dialog;
            if (dialog != null)
                Device.BeginInvokeOnMainThread(() => dialog.Update(message));
        }
    }
}
