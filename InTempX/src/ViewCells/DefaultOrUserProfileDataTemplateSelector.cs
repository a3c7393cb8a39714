/*
 * Chooses one of four row templates for a profile list item by crossing two flags: whether the
 * profile is user-defined and whether it is active. The four template properties are set from
 * outside, usually in markup, and any one left unset makes that combination of flags return null.
 */
using Xamarin.Forms;
using InTempX.Models;

namespace InTempX.ViewCells
{
    public class DefaultOrUserProfileDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate DefaultActiveProfileTemplate { get; set; }

        public DataTemplate UserConfigActiveProfileTemplate { get; set; }

        public DataTemplate DefaultInactiveProfileTemplate { get; set; }

        public DataTemplate UserConfigInactiveProfileTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // Each branch casts the item to ProfileModel again, so an item of any other type
            // throws InvalidCastException rather than falling through to null.
            if (((ProfileModel)item).IsUserDefinedConfig && ((ProfileModel)item).IsActive)
                return UserConfigActiveProfileTemplate;
            else if (!((ProfileModel)item).IsUserDefinedConfig && ((ProfileModel)item).IsActive)
                return DefaultActiveProfileTemplate;
            else if (((ProfileModel)item).IsUserDefinedConfig && !((ProfileModel)item).IsActive)
                return UserConfigInactiveProfileTemplate;
            else if (!((ProfileModel)item).IsUserDefinedConfig && !((ProfileModel)item).IsActive)
                return DefaultInactiveProfileTemplate;

            return null;
        }
    }
}
