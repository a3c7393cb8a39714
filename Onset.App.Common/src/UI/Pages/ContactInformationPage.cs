/*
 * Builds the contacts page in code. The title and list items are bound by name to the view model,
 * colours are dynamic theme resources so a theme switch recolours the page, and taps go to the
 * view model's command.
 */
using OnsetApp.UI.ViewModels;
using Xamarin.Forms;

namespace OnsetApp.UI.Pages
{
    /// <summary>
    /// Support's contacts (bound to a ContactInformationViewModel); a tap opens the mail or phone link.
    /// </summary>
    public class ContactInformationPage : ContentPage
    {
        public ContactInformationPage()
        {
            this.SetBinding(TitleProperty, nameof(ContactInformationViewModel.Title));
            SetDynamicResource(BackgroundColorProperty, "BackgroundColor1");
            var list = new ListView
            {
                AutomationId = "ContactList",
                SelectionMode = ListViewSelectionMode.None,
                ItemTemplate = new DataTemplate(() =>
                {
                    var cell = new TextCell();
                    // The paths come from ContactItem's member names through nameof, so renaming
                    // Caption or Value keeps these bindings in step.
                    cell.SetBinding(TextCell.TextProperty, nameof(ContactInformationViewModel.ContactItem.Caption));
                    cell.SetBinding(TextCell.DetailProperty, nameof(ContactInformationViewModel.ContactItem.Value));
                    cell.SetDynamicResource(TextCell.TextColorProperty, "ColorTitleText");
                    cell.SetDynamicResource(TextCell.DetailColorProperty, "ActionBGColor");
                    return cell;
                })
            };
            list.SetBinding(ListView.ItemsSourceProperty, nameof(ContactInformationViewModel.Contacts));
            // The tapped item is handed to ContactTappedCommand; with any other binding context
            // the tap is ignored.
            list.ItemTapped += (sender, e) => (BindingContext as ContactInformationViewModel)?.ContactTappedCommand.Execute(e.Item);
            Content = list;
        }
    }
}
