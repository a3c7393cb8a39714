/*
 * Keeps the order and active/inactive state of logger profiles, and the order of gateway profiles,
 * in step with drag-and-drop reordering in Syncfusion list views. The view model's
 * UpdatedProfileIdList holds the order as ids: WebConfigId for InTempConnect users, Id otherwise.
 * A drop rewrites that list and then recomputes footers. GetProfileIdxMapping turns the id list
 * into a position-to-IsActive map, which both the drop handler and SetFooterVisibility read.
 * Footer flags are also refreshed whenever the logger list's ItemsSource changes.
 */
using InTempX.Helpers;
using InTempX.ViewModels.ConfigProfiles;
using InTempX.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using InTempX.ViewModels.ConfigProfiles;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using InTempX.Enums;
using System.ComponentModel;
using Syncfusion.ListView.XForms;

namespace InTempX.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoggerProfilesPage : ContentPage
    {
        public LoggerProfilesPage() => InitializeComponent();

        private void LoggerProfileListView_ItemDragging(object sender, ItemDraggingEventArgs e)
        {
            var ViewModel = (sender as SfListView)?.BindingContext as LoggerProfilesPageViewModel;
            if (e.Action == DragAction.Drop)
                if (e.OldIndex != e.NewIndex)
                {
                    var item = (ProfileModel)e.ItemData;
                    // The same id choice is made in GetProfileIdxMapping and SetFooterVisibility;
                    // all three must agree for ids to match UpdatedProfileIdList entries.
                    var itemId = AppPreferences.IsInTempConnectUser ? item.WebConfigId.Value : item.Id;
                    var dataSource = (sender as SfListView).ItemsSource as ObservableCollection<ProfileModel>;

                    var profileIdxMapping = GetProfileIdxMapping(ViewModel, dataSource);

                    /// divided value = index of the sequence table where the list is divided into two for its IsActive status   
                    var dividedValue = profileIdxMapping
                        .Where(x => x.Value)
                        .Select(x => x.Key)
                        .DefaultIfEmpty(-1)
                        .Max();
                    dividedValue = dividedValue + 2;

                    var index = e.NewIndex;
                    // Within one group, the view index is shifted back by 1 for active items and
                    // by 2 for inactive ones to get the id-list position. Example with
                    // dividedValue 4: an active item dropped from view index 1 to 3 goes to
                    // position 2.
                    if (!(e.OldIndex >= dividedValue || e.NewIndex >= dividedValue) ||
                        (e.OldIndex > dividedValue && e.NewIndex > dividedValue))
                    {
                        index = item.IsActive ? e.NewIndex - 1 : e.NewIndex - 2;
                    }
                    else if (e.OldIndex < dividedValue && e.NewIndex >= dividedValue)
                    {
                        // active to inactive
                        index = e.NewIndex - 2;
                        item.IsActive = false;
                    }
                    else if (e.OldIndex > dividedValue && e.NewIndex <= dividedValue)
                    {
                        // inactive to active
                        index = e.NewIndex - 1;
                        item.IsActive = true;
                    }

                    // Removing the id before inserting it means the insert position counts the
                    // list without the moved item.
                    ViewModel.UpdatedProfileIdList.Remove(itemId);
                    ViewModel.UpdatedProfileIdList.Insert(index, itemId);
                    var profileIndex = dataSource.IndexOf(item);
                    dataSource[profileIndex].IsActive = item.IsActive;

                    // Footers are recomputed after the order and IsActive are updated, because
                    // they depend on the new last position of each group.
                    SetFooterVisibility(sender);
                }
        }
        
        /// <summary>
        /// Builds a map whose key is the position in UpdatedProfileIdList and whose value is the
        /// IsActive flag of the profile with that id. The map follows the id list's order, not the
        /// order of profileData.
        /// </summary>
        private Dictionary<long, bool> GetProfileIdxMapping(LoggerProfilesPageViewModel ViewModel, ObservableCollection<ProfileModel> profileData)
        {
            var updatedProfileStatus = new Dictionary<long, bool>();
            for (int i = 0; i < ViewModel.UpdatedProfileIdList.Count; i++)
            {
                var result = profileData
                    .Where(x => AppPreferences.IsInTempConnectUser ?
                        x.WebConfigId.Value == ViewModel.UpdatedProfileIdList[i] :
                        x.Id == ViewModel.UpdatedProfileIdList[i])
                    .FirstOrDefault().IsActive;
                updatedProfileStatus.Add(i, result);
            }

            return updatedProfileStatus;
        }
        
        private void GatewayProfileListView_ItemDragging(object sender, ItemDraggingEventArgs e)
        {
            var ViewModel = (sender as SfListView)?.BindingContext as LoggerProfilesPageViewModel;
            if (e.Action == DragAction.Drop)
                if (e.OldIndex != e.NewIndex)
                {
                    var item = (GatewayProfileModel)e.ItemData;
                    // Gateway profiles have no active/inactive grouping, so the drop index is used
                    // as the id-list position with no offset.
                    ViewModel.UpdatedProfileIdList.Remove(item.Id);
                    ViewModel.UpdatedProfileIdList.Insert(e.NewIndex, item.Id);
                }
        }
        
        void loggerProfilesListView_PropertyChanged(System.Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var ViewModel = (sender as SfListView)?.BindingContext as LoggerProfilesPageViewModel;

            // Footer handling applies only to logger profiles, so it is skipped while gateway
            // configs are shown.
            if (ViewModel is null ||
                ViewModel.IsVisibleGatewayConfigs)
                return;

            if (e.PropertyName == nameof(loggerProfilesListView.ItemsSource))
            {
                SetFooterVisibility(sender);
            }
        }

        private void SetFooterVisibility(object sender)
        {
            var ViewModel = (sender as SfListView)?.BindingContext as LoggerProfilesPageViewModel;

            var dataSource = (sender as SfListView).ItemsSource as ObservableCollection<ProfileModel>;
            var profileIdxMapping = GetProfileIdxMapping(ViewModel, dataSource);

            if (profileIdxMapping == null) return;
            if (profileIdxMapping.Count == 0) return;

            // The last position in each group holds that group's footer row. Example: positions 0
            // and 1 active and 2 and 3 inactive give 1 and 3. A group with no members gives -1.
            var maxOfActive = profileIdxMapping
                .Where(x => x.Value)
                .Count() > 0 ? profileIdxMapping
                    .Where(x => x.Value)
                    .Max(x => x.Key) : -1;

            var maxOfInactive = profileIdxMapping
                .Where(x => !x.Value)
                .Count() > 0 ? profileIdxMapping
                    .Where(x => !x.Value)
                    .Max(x => x.Key) : -1;

            var activeFooterId = maxOfActive != -1 ? ViewModel.UpdatedProfileIdList[(int)maxOfActive] : -1;
            var inactiveFooterId = maxOfInactive != -1 ? ViewModel.UpdatedProfileIdList[(int)maxOfInactive] : -1;
            // Only the profiles whose ids sit at those two positions get ShouldShowFooter set;
            // every other profile has it cleared.
            foreach (var data in dataSource)
            {
                var id = AppPreferences.IsInTempConnectUser ? data.WebConfigId.Value : data.Id;
                if (id == activeFooterId || id == inactiveFooterId)
                {
                    data.ShouldShowFooter = true;
                }
                else
                {
                    data.ShouldShowFooter = false;
                }
            }
        }
    }
}
