/*
 * Builds the footer text under a group of profiles in a grouped list. The binding parameter leads
 * to the list view, and GroupHelper finds the group that holds the item. The group's size is then
 * formatted into the enabled or disabled footer string.
 */
using InTempX.Models;
using InTempX.Resources;
using InTempX.Views;
using Syncfusion.DataSource.Extensions;
using Syncfusion.ListView.XForms;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace InTempX.Converters
{
    public class FooterTextConverter : IValueConverter
    {
        #region IValueConverter implementation

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return null;
            // The parameter must be a Binding whose Source is the ProfileTileView holding the list
            // view reference.
            Binding customBinding = parameter as Binding;
            ProfileTileView profileTileView = customBinding.Source as ProfileTileView;
            SfListView listView = profileTileView.SfListviewReference;
            GroupHelper group = new GroupHelper(listView);
            var correspondingGroup = group.GetGroup(value);
            int enabledCount = 0;
            int disabledCount = 0;
            // Only the count matching the group key is filled, and the other stays 0. For example,
            // a true-keyed group of 4 items gives enabledCount 4 and disabledCount 0.
            if ((bool)correspondingGroup.Key==true)
                enabledCount = correspondingGroup.Count;
            else if ((bool)correspondingGroup.Key==false)
                disabledCount = correspondingGroup.Count;

            string enabledCountText = string.Format(AppResources.LabelNoOfEnabledProfiles, enabledCount);
            string footerTextEnabled = enabledCountText + "\n\n" + AppResources.LabelEditAndDragProfiles ;
            string footerTextDisabled = string.Format(AppResources.LabelNoOfDisabledProfiles, disabledCount); ;
                // The text is chosen by the item's IsActive. The enabled text adds a blank line
                // and the edit-and-drag hint after the count.
                return  ( (ProfileModel)value).IsActive ? footerTextEnabled : footerTextDisabled;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion

    }
}
