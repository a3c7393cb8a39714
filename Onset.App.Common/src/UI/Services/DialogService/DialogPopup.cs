using System;
using OnsetApp.BL.Messages;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace OnsetApp.UI.Services.DialogService
{
    /// <summary>
    /// A dialog of the dialog service on the popup stack: a title, a message and a description,
    /// then a spinner or a progress bar (progress dialogs) or one or two buttons (messages). Its
    /// texts and progress follow DialogStateChangedMessage; a tap on a progress dialog calls its tap
    /// action.
    /// </summary>
    public class DialogPopup : PopupPage
    {
        private readonly Label _message;
        private readonly Label _description;
        private readonly ActivityIndicator _spinner;
        private readonly ProgressBar _progress;

        private DialogPopup(string title, string message, string description, TextAlignment textAlignment)
        {
            Title = title;
            CloseWhenBackgroundIsClicked = false;
            _message = new Label { Text = message, HorizontalTextAlignment = textAlignment };
            _description = new Label { Text = description, HorizontalTextAlignment = textAlignment, IsVisible = !string.IsNullOrEmpty(description) };
            _spinner = new ActivityIndicator { IsVisible = false };
            _progress = new ProgressBar { IsVisible = false };
            Layout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new Label { Text = title, HorizontalTextAlignment = textAlignment, FontAttributes = FontAttributes.Bold, IsVisible = !string.IsNullOrEmpty(title) },
                    _spinner, _progress, _message, _description
                }
            };
            Content = Layout;
        }

        internal StackLayout Layout { get; }

        /// <summary>
        /// A progress dialog with a spinner (indeterminate) or a progress bar.
        /// </summary>
        internal static DialogPopup CreateProgress(string title, string message, string description, Action onTapped,
            bool isIndeterminate, TextAlignment textAlignment)
        {
            var dialog = new DialogPopup(title, message, description, textAlignment);
            dialog.SetIndeterminate(isIndeterminate);
            if (onTapped != null)
                dialog.Layout.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(onTapped) });
            return dialog;
        }

        /// <summary>
        /// A message with its buttons; a tap on one closes the dialog and answers true (the first)
        /// or false (the second).
        /// </summary>
        internal static DialogPopup CreateMessage(string title, string message, string description, string positiveText,
            string negativeText, Action<DialogPopup, bool> onAnswer, TextAlignment textAlignment)
        {
            var dialog = new DialogPopup(title, message, description, textAlignment);
            var buttons = new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.End };
            if (!string.IsNullOrEmpty(negativeText))
                buttons.Children.Add(new Button { Text = negativeText, Command = new Command(() => onAnswer(dialog, false)) });
            buttons.Children.Add(new Button { Text = positiveText, Command = new Command(() => onAnswer(dialog, true)) });
            dialog.Layout.Children.Add(buttons);
            return dialog;
        }

        public string Message => _message.Text;

        public string Description => _description.Text;

        public double Progress => _progress.Progress;

        public void Update(DialogStateChangedMessage state)
        {
            if (state.Message != null) _message.Text = state.Message;
            if (state.Description != null)
            {
                _description.Text = state.Description;
                _description.IsVisible = state.Description.Length > 0;
            }
            if (_spinner.IsVisible || _progress.IsVisible)
            {
                SetIndeterminate(state.IsInderminate);
                _progress.Progress = Math.Max(0, Math.Min(1, state.Percentage / 100.0));
            }
        }

        private void SetIndeterminate(bool isIndeterminate)
        {
            _spinner.IsVisible = _spinner.IsRunning = isIndeterminate;
            _progress.IsVisible = !isIndeterminate;
        }
    }
}
