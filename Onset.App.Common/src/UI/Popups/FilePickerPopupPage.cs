/*
 * Builds the file picker popup in code: a title, a list of files showing each one's name and
 * creation time, a no-files message and a Cancel button. Everything binds by name to the popup's
 * view model. The list's items are FileData objects from the view model's Files, and a tap hands
 * the tapped item to FileSelectedCommand. The no-files label shows or hides with IsEmpty.
 */
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Resources;
using OnsetApp.BL.Models;
using OnsetApp.UI.ViewModels;
using Xamarin.Forms;

namespace OnsetApp.UI.Popups
{
    /// <summary>
    /// The readout file picker (bound to a FilePickerPopupViewModel): the files by name and date; a
    /// tap picks one.
    /// </summary>
    public class FilePickerPopupPage : BasePopupPage
    {
        public FilePickerPopupPage()
        {
            var title = new OnsetTitle { Text = AppResources.TitleSelectFile, MinimumHeightRequest = 70 };

            var files = new ListView
            {
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                AutomationId = "FileList",
                ItemTemplate = new DataTemplate(() =>
                {
                    var name = new Label();
                    name.SetBinding(Label.TextProperty, nameof(FileData.FileName));
                    name.SetBinding(AutomationIdProperty, nameof(FileData.FileName));
                    name.SetDynamicResource(Label.TextColorProperty, "ColorValueText");
                    var date = new Label();
                    // {0:g} is the current culture's general pattern: a short date followed by a
                    // short time.
                    date.SetBinding(Label.TextProperty, nameof(FileData.CreationTimeUTC), stringFormat: "{0:g}");
                    date.SetDynamicResource(Label.StyleProperty, "ModelNumberLabel");
                    return new ViewCell { View = new StackLayout { Padding = new Thickness(20, 8), Spacing = 2, Children = { name, date } } };
                })
            };
            files.SetBinding(ListView.ItemsSourceProperty, nameof(FilePickerPopupViewModel.Files));
            // Selection is off, so picks come only through ItemTapped. While the binding context
            // is not a FilePickerPopupViewModel, the cast gives null and the tap is ignored.
            files.ItemTapped += (sender, e) => (BindingContext as FilePickerPopupViewModel)?.FileSelectedCommand.Execute(e.Item);

            var empty = new Label { Text = AppResources.MessageNoFilesFound, HorizontalTextAlignment = TextAlignment.Center, Margin = new Thickness(20) };
            empty.SetBinding(IsVisibleProperty, nameof(FilePickerPopupViewModel.IsEmpty));
            empty.SetDynamicResource(Label.TextColorProperty, "ColorValueText");

            // The empty label sits above the list in a stack fixed at a height of 400, so the card
            // keeps the same size whether or not there are files.
            Content = PopupLayout.Card(title, new StackLayout { HeightRequest = 400, Children = { empty, files } },
                PopupLayout.CancelButton(AppResources.ButtonNameCancel, "CancelButton", nameof(FilePickerPopupViewModel.CancelCommand)));
        }
    }
}
