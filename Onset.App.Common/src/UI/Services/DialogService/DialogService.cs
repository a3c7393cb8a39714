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
    /// Messages and confirmations are the page's alerts (shown on the main thread; the call returns
    /// once shown and the callback runs when the user closes it). Progress dialogs are popups kept
    /// by id; toasts go to the platform's toast service.
    /// </summary>
    public class DialogService : IDialogService
    {
        private readonly List<(Guid id, ProgressDialog dialog)> _progressDialogs = new List<(Guid, ProgressDialog)>();

        public DialogService()
        {
            OnsetApplication.AppMessenger.Subscribe<DialogStateChangedMessage>(OnDialogStateChanged);
        }

        public Task ShowMessage(string title, string message, string description = "", string buttonText = null,
            Action onClosed = null, TextAlignment textAlignment = TextAlignment.Center)
        {
            return ShowAlert(title, message, description, buttonText ?? Resources.AppResources.ButtonOK, null,
                _ => onClosed?.Invoke());
        }

        public Task ShowMessage(string title, string message, string description, string positiveButtonText,
            string negativeButtonText, Action<bool> onClosed, TextAlignment textAlignment = TextAlignment.Center)
        {
            return ShowAlert(title, message, description, positiveButtonText, negativeButtonText, onClosed);
        }

        public Task<Guid> ShowInderminate(string title, string message, string description = "", Action onTapped = null,
            TextAlignment textAlignment = TextAlignment.Center)
        {
            return ShowProgress(title, message, description, onTapped, true, textAlignment);
        }

        public Task<Guid> ShowDeterminate(string title, string message, string description = "", Action onTapped = null,
            TextAlignment textAlignment = TextAlignment.Center)
        {
            return ShowProgress(title, message, description, onTapped, false, textAlignment);
        }

        public async Task Hide()
        {
            ProgressDialog dialog;
            lock (_progressDialogs)
            {
                if (_progressDialogs.Count == 0) return;
                dialog = _progressDialogs[_progressDialogs.Count - 1].dialog;
                _progressDialogs.RemoveAt(_progressDialogs.Count - 1);
            }
            await RemoveAsync(dialog);
        }

        public async Task HideAll()
        {
            List<ProgressDialog> dialogs;
            lock (_progressDialogs)
            {
                dialogs = _progressDialogs.Select(d => d.dialog).ToList();
                _progressDialogs.Clear();
            }
            foreach (var dialog in dialogs)
                await RemoveAsync(dialog);
        }

        public Task ShowToast(string message, ToastType toastType = ToastType.Success)
        {
            ApplicationLogger._LogInfo(this, $"Toast ({toastType}): {message}", nameof(ShowToast));
            var toastService = Bootstrapper.Container.TryGetInstance<IToastMessageService>();
            if (toastService != null)
                return Device.InvokeOnMainThreadAsync(() => toastService.ShowToast(message, toastType));
            return Task.CompletedTask;
        }

        private static Task ShowAlert(string title, string message, string description, string accept, string cancel, Action<bool> onClosed)
        {
            var text = string.IsNullOrEmpty(description) ? message : $"{message}\n\n{description}";
            return Device.InvokeOnMainThreadAsync(() =>
            {
                var page = Application.Current?.MainPage ?? throw new InvalidOperationException("No page to show the message on");
                Task<bool> answer = cancel == null
                    ? page.DisplayAlert(title, text, accept).ContinueWith(t => true)
                    : page.DisplayAlert(title, text, accept, cancel);
                answer.ContinueWith(t =>
                {
                    if (t.Status == TaskStatus.RanToCompletion)
                        Device.BeginInvokeOnMainThread(() => onClosed?.Invoke(t.Result));
                });
            });
        }

        private async Task<Guid> ShowProgress(string title, string message, string description, Action onTapped,
            bool isIndeterminate, TextAlignment textAlignment)
        {
            var id = Guid.NewGuid();
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                var dialog = new ProgressDialog(title, message, description, onTapped, isIndeterminate, textAlignment);
                lock (_progressDialogs)
                    _progressDialogs.Add((id, dialog));
                await PopupNavigation.Instance.PushAsync(dialog);
            });
            return id;
        }

        private void OnDialogStateChanged(DialogStateChangedMessage message)
        {
            if (message == null) return;
            ProgressDialog dialog;
            lock (_progressDialogs)
                dialog = _progressDialogs.FirstOrDefault(d => d.id == message.ID).dialog;
            if (dialog != null)
                Device.BeginInvokeOnMainThread(() => dialog.Update(message));
        }

        private static Task RemoveAsync(ProgressDialog dialog)
        {
            return Device.InvokeOnMainThreadAsync(async () =>
            {
                if (PopupNavigation.Instance.PopupStack.Contains(dialog))
                    await PopupNavigation.Instance.RemovePageAsync(dialog);
            });
        }
    }
}
