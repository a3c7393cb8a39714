/*
 * Builds the support contacts from the app's resources, then opens a contact's mail or phone link
 * through the platform service when it is tapped.
 */
using System.Collections.Generic;
using System.Windows.Input;
using LightInject;
using OnsetApp.UI.Interfaces;
using OnsetApp.UI.Resources;
using OnsetApp.UI.Utilities;
using Xamarin.Forms;

namespace OnsetApp.UI.ViewModels
{
    /// <summary>
    /// How to reach technical support: each way as a caption, the address or number, and the link a
    /// tap opens (mail or phone).
    /// </summary>
    public class ContactInformationViewModel : BaseViewModel
    {
        public class ContactItem
        {
            public string Caption { get; set; }
            public string Value { get; set; }
            public string Uri { get; set; }
        }

        public ContactInformationViewModel()
        {
            Title = AppResources.TitleContactInformation;
            // Spaces are removed from the phone number only for the tel: link. Value keeps them,
            // so the number is shown as written but dialled as one run of characters.
            Contacts = new List<ContactItem>
            {
                new ContactItem { Caption = AppResources.LabelSupportEmail, Value = AppResources.SupportEmailAddress, Uri = "mailto:" + AppResources.SupportEmailAddress },
                new ContactItem { Caption = AppResources.LabelSupportPhone, Value = AppResources.SupportPhoneNumber, Uri = "tel:" + AppResources.SupportPhoneNumber.Replace(" ", string.Empty) }
            };
            ContactTappedCommand = new Command<ContactItem>(async contact =>
            {
                // The platform service is looked up on each tap with TryGetInstance. When none is
                // registered, or the tapped contact is null, the tap does nothing.
                var platformService = Bootstrapper.Container.TryGetInstance<IPlatformService>();
                if (contact != null && platformService != null)
                    await platformService.OpenUriAsync(contact.Uri);
            });
        }

        public List<ContactItem> Contacts { get; }

        public ICommand ContactTappedCommand { get; }
    }
}
