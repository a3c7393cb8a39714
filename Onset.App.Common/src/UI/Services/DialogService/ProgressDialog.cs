using System;
using OnsetApp.BL.Messages;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace OnsetApp.UI.Services.DialogService
{
    /// <summary>
    /// The progress dialog of the dialog service: a title, a message, a description and a spinner or
    /// a progress bar; a tap calls the dialog's tap action.
    /// </summary>
    internal class ProgressDialog : PopupPage
    {
        private readonly Label _message;
        private readonly Label _description;
        private readonly ActivityIndicator _spinner;
        private readonly ProgressBar _progress;

        public ProgressDialog(string title, string message, string description, Action onTapped,
            bool isIndeterminate, TextAlignment textAlignment)
        {
            Title = title;
            _message = new Label { Text = message, HorizontalTextAlignment = textAlignment };
            _description = new Label { Text = description, HorizontalTextAlignment = textAlignment };
            _spinner = new ActivityIndicator { IsRunning = isIndeterminate, IsVisible = isIndeterminate };
            _progress = new ProgressBar { IsVisible = !isIndeterminate };
            var layout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Children = { new Label { Text = title, HorizontalTextAlignment = textAlignment }, _spinner, _progress, _message, _description }
            };
            if (onTapped != null)
                layout.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(onTapped) });
            Content = layout;
        }

        public string Message => _message.Text;

        public string Description => _description.Text;

        public double Progress => _progress.Progress;

        public void Update(DialogStateChangedMessage state)
        {
            if (state.Message != null) _message.Text = state.Message;
            if (state.Description != null) _description.Text = state.Description;
            _spinner.IsVisible = _spinner.IsRunning = state.IsInderminate;
            _progress.IsVisible = !state.IsInderminate;
            _progress.Progress = Math.Max(0, Math.Min(1, state.Percentage / 100.0));
        }
    }
}
