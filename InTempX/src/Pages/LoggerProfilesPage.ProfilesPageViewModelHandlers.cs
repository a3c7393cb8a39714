/*
 * Code-behind for a page that shows logger and gateway profile lists, and handles their events by
 * calling into the bound ProfilesPageViewModel. Most of that work goes through reflection using
 * member names held as strings, such as ProfileList, IsItemReorderingEnable and ProfileSelected,
 * so renaming those view model members is not caught at compile time. On appearing, the logger
 * list's data source is pointed at the collection that ProfileList names. While reordering mode is
 * on, menu actions and selection are held back, and the drag handlers move items by hand in the
 * bound collections. On disappearing, the page detaches from the collection, runs the view model's
 * reorder command and OnDisappearing, and stores the list counts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

using Onset.BL.Model;
using OnsetApp.UI.Converters;
using OnsetApp.UI.Controls.Components;

using Syncfusion.ListView.XForms;
using Syncfusion.DataSource;

using InTempX.ViewCells;
using InTempX.ViewModels;
using System.Collections.ObjectModel;

namespace InTempX.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoggerProfilesPage : ContentPage
    {
        public LoggerProfilesPage()
        {
            InitializeComponent();

            // The XAML already declares an IsActive group descriptor with the same comparer, so
            // one is added here only when none is present on IsActive.
            if (!loggerProfilesListView.DataSource.GroupDescriptors.Any(d => d.PropertyName == "IsActive"))
            loggerProfilesListView.DataSource.GroupDescriptors.Add(new GroupDescriptor()
            {
                PropertyName = "IsActive",
                Comparer = new CustomGroupComparer()
            });
        }

        /// <summary>
        /// Each time the page is shown, it logs a page view under the page's type name, fixes the
        /// row height and rebinds the logger list's data source.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            Analytics.TrackEvent(GetType().Name);

            loggerProfilesListView.ItemSize = 75;
            gatewayProfilesListView.ItemSize = 75;

            if (BindingContext != null)
            {
                var BindingContextType = BindingContext.GetType();
                // ProfileList is read as a property name, not as a collection; the value with that
                // name is then looked up, including non-public instance properties. For example, a
                // ProfileList value of "LoggerProfileList" binds the source to that property's
                // collection.
                var profileProperty = BindingContextType.GetProperty(BindingContextType.GetProperty("ProfileList").GetValue(BindingContext
                                                                                                    , null)?.ToString()
                                                                        , System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty);

                var loggerProfiles = profileProperty.GetValue(BindingContext) as ObservableCollection<ProfileModelDTO>;
                // A value that is not an ObservableCollection<ProfileModelDTO> leaves the current
                // source in place.
                if (loggerProfiles != null)
                    (this.loggerProfilesListView.DataSource as DataSource).Source = (profileProperty.GetValue(BindingContext) as ObservableCollection<ProfileModelDTO>);
            }

        }

        /// <summary>
        /// This is async void, so the page does not wait for the awaited view model call before it
        /// continues.
        /// </summary>
        protected async override void OnDisappearing()
        {
            base.OnDisappearing();
            // ProfileList may hold the collection itself or, as OnAppearing treats it, the name of
            // the property holding the collection. The handler is removed only when a collection
            // is found.
            var property = (this.BindingContext as ProfilesPageViewModel).GetType().GetProperty("ProfileList");
            var profileCollection = property.GetValue(this.BindingContext) as ObservableCollection<ProfileModelDTO>;
            if (profileCollection == null)
            {
                var namedProperty = property.GetValue(this.BindingContext)?.ToString();
                if (namedProperty != null)
                    profileCollection = this.BindingContext.GetType().GetProperty(namedProperty)?.GetValue(this.BindingContext) as ObservableCollection<ProfileModelDTO>;
            }
            if (profileCollection != null)
                profileCollection.CollectionChanged -= OnProfileChanged;
            // The reorder command runs before the counts below are copied, so those counts read
            // the lists as they stand after the command has executed.
            var reorderCommand = (this.BindingContext as ProfilesPageViewModel).GetType().GetProperty("ReorderCommand");
            if (reorderCommand != null)
            {
                Command command = reorderCommand.GetValue(this.BindingContext) as Command;
                command?.Execute(null);
            }

            (this.BindingContext as ProfilesPageViewModel).LoggerProfileListCount = (this.BindingContext as ProfilesPageViewModel).LoggerProfileList.Count;
            (this.BindingContext as ProfilesPageViewModel).GatewayProfileListCount = (this.BindingContext as ProfilesPageViewModel).GatewayProfileList.Count;

            // The view model's OnDisappearing is found by name and awaited as a Task, so it must
            // return Task.
            var onDisappearingMethod = (this.BindingContext as ProfilesPageViewModel).GetType().GetMethod("OnDisappearing");
            if (onDisappearingMethod != null)
                await (Task)onDisappearingMethod.Invoke(this.BindingContext, null);
        }

        #region  Custom Methods

        /// <summary>
        /// When the data source regroups, for example after a profile's IsActive changes, the list
        /// is rebound to the new group results and the group headers are redrawn.
        /// </summary>
        private void loggerProfilesListView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "GroupResults")
            {
                var groupResultsList = loggerProfilesListView.DataSource.GroupResults;
                loggerProfilesListView.ItemsSource = groupResultsList;
                loggerProfilesListView.RefreshHeader();
            }
        }

        /// <summary>
        /// Handles toolbar item taps; sender must be an OnsetBindableToolbarItem, because its Text
        /// is used both as the analytics event name and as a property value.
        /// </summary>
        private async void OnMenuItemClicked(object sender, EventArgs e)
        {
            var isItemReorderingEnable = (this.BindingContext as ProfilesPageViewModel).GetType().GetProperty("IsItemReorderingEnable");
            // If reordering mode is on, a translated alert is the only effect, and the command is
            // not forwarded to the view model.
            if (isItemReorderingEnable.GetValue(this.BindingContext) is bool _result && _result == true)
            {
                await DisplayAlert("", (string)new TranslateExtension { Text = "ListNeedToBeReordered" }.ProvideValue(null), (string)new TranslateExtension { Text = "OkText" }.ProvideValue(null));
            }
            else
            {
                Analytics.TrackEvent(((OnsetBindableToolbarItem)sender).Text, new Dictionary<string, string>
                {
                    {
                        nameof(LoggerProfilesPage),
                        (this.BindingContext as ProfilesPageViewModel).CurrentLoggerUnitString
                    },
                    {
                        nameof(LoggerProfilesPage) + "MethodCalled",
                        ((OnsetBindableToolbarItem)sender).Text
                    }
                });
                // The 200 ms pause happens only when the device reports Internet access; otherwise
                // the view model is called at once.
                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                    await Task.Delay(200);

                (this.BindingContext as ProfilesPageViewModel).GetType()?.GetMethod("OnClickCommandExecuted")?.Invoke(this.BindingContext, new object[] { sender });
            }
        }

        /// <summary>
        /// Opens the tapped profile only when IsItemReorderingEnable holds a bool equal to false; a
        /// null or non-bool value also skips it.
        /// </summary>
        void loggerProfileListView_SelectionChanged(object sender, Syncfusion.ListView.XForms.ItemSelectionChangedEventArgs e)
        {
            var isItemReorderingEnabled = (this.BindingContext as ProfilesPageViewModel).GetType().GetProperty("IsItemReorderingEnable").GetValue(BindingContext);
            if (isItemReorderingEnabled is bool isItemReordering && isItemReordering == false)
            {
                ProfileModelDTO profile = ((Syncfusion.ListView.XForms.SfListView)sender).SelectedItem as ProfileModelDTO;
                if (profile != null)
                {
                    Analytics.TrackEvent($"{nameof(LoggerProfilesPage)}.{nameof(loggerProfileListView_SelectionChanged)}", new Dictionary<string, string>
                    {
                        {
                            nameof(profile.Unit),
                            profile.Unit.ToString()
                        },
                        {
                            nameof(profile.DeviceFamily),
                            profile.DeviceFamily.ToString()
                        }
                    });

                    // Thread.Sleep blocks the calling thread for 200 ms, unlike the awaited
                    // Task.Delay used in the menu handler.
                    if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                        System.Threading.Thread.Sleep(200);

                    (this.BindingContext as ProfilesPageViewModel).GetType()?.GetMethod("ProfileSelected")?.Invoke(this.BindingContext, new object[] { profile });
                }
            }
        }

        /// <summary>
        /// Completes a drag within the logger list by moving the item in the bound collection
        /// itself, then cancels the list view's own move.
        /// </summary>
        void LoggerProfileListView_ItemDragging(object sender, Syncfusion.ListView.XForms.ItemDraggingEventArgs e)
        {
            try
            {
                if (e.Action != Syncfusion.ListView.XForms.DragAction.Drop)
                {
                    return;
                }

                ProfileModelDTO profileModelDTO = e.DraggingItem as ProfileModelDTO;
                var BindingContextType = BindingContext.GetType();
                // ProfileList gives a property name, and the same name with "Type" appended gives
                // the list's profile type. A drop is accepted only when that type's text matches
                // the dragged profile's ProfileType cast to the ProfileType enum; otherwise the
                // drag is cancelled.
                var profileProperty = BindingContextType.GetProperty("ProfileList").GetValue(BindingContext, null)?.ToString();
                var profileTypeProperty = BindingContextType.GetProperty(profileProperty + "Type");
                var profileType = profileTypeProperty.GetValue(BindingContext);

                if (profileType.ToString() == ((ProfileType)profileModelDTO.ProfileType).ToString())
                {
                    int insertIndex, removeIndex;
                    // A negative NewIndex or OldIndex ends the handler without changing the
                    // collection or cancelling the drag.
                    if (e.NewIndex >= 0)
                        insertIndex = e.NewIndex;
                    else
                        return;

                    if (e.OldIndex >= 0)
                        removeIndex = e.OldIndex;
                    else
                        return;

                    // The item at OldIndex is removed and the dragged profile is inserted at
                    // NewIndex. For example, dragging from 3 to 1 removes index 3, then inserts at
                    // 1, shifting the old items 1 and 2 down to 2 and 3.
                    this.loggerProfilesListView.BeginUpdate();
                    var profileList = (BindingContextType.GetProperty(profileProperty).GetValue(BindingContext)) as ObservableCollection<ProfileModelDTO>;
                    profileList.Remove(profileList[removeIndex]);
                    profileList.Insert(insertIndex, profileModelDTO);
                    e.Handled = true;
                    this.loggerProfilesListView.EndUpdate();
                    // Cancel stops the list view from repeating the move that was just made on the
                    // collection.
                    e.Cancel = true;
                    // Marks the order as changed, then writes IsItemReorderingEnable back with the
                    // value it already holds.
                    BindingContextType.GetProperty("HasOrderChanged").SetValue(this.BindingContext, true);
                    if (BindingContextType.GetProperty("IsItemReorderingEnable").GetValue(BindingContext) is bool _result)
                    {
                        BindingContextType.GetProperty("IsItemReorderingEnable").SetValue(this.BindingContext, _result);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception E)
            {
                // Any failure, such as a missing reflected property, is reported to App Center and
                // the drop is cancelled.
                Crashes.TrackError(E, new Dictionary<string, string> {
                    {"Source","LoggerProfilePage"},
                    {"Method","LoggerProfilePage_ItemDragging"}
                });
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Completes a drag in the gateway list, where the list view's indexes run 2 ahead of the
        /// collection's indexes.
        /// </summary>
        void GatewayProfileListView_ItemDragging(object sender, Syncfusion.ListView.XForms.ItemDraggingEventArgs e)
        {
            try
            {
                if (e.Action != Syncfusion.ListView.XForms.DragAction.Drop)
                {
                    return;
                }

                e.Cancel = false;
                GatewayDeviceProfileModel profile = e.DraggingItem as GatewayDeviceProfileModel;
                var profileModelCount = null as ProfileModelDTO;

                // The profile at the target slot is taken from the logger or the gateway list,
                // depending on ProfileList. For NewIndex 6 that is collection item 4. A NewIndex
                // below 2 gives a negative index here, which throws and reaches the catch.
                var profileProperty = BindingContext.GetType().GetProperty("ProfileList").GetValue(BindingContext, null)?.ToString();
                if (profileProperty == "LoggerProfilePage")
                    profileModelCount = (BindingContext as ProfilesPageViewModel).LoggerProfileList[(e.NewIndex - 2)];
                else if (profileProperty == "GatewayProfilePage")
                    profileModelCount = (BindingContext as ProfilesPageViewModel).GatewayProfileList[(e.NewIndex - 2)];


                if (profile != null && profileModelCount != null)
                {
                    int insertIndex, removeIndex;
                    // The insert position comes from the target profile's Row, not from NewIndex.
                    // For example, OldIndex 4 with a target whose Row is 5 removes collection
                    // index 2 and inserts at 5.
                    if (e.NewIndex >= 2)
                        insertIndex = profileModelCount.Row;
                    else
                        return;

                    if (e.OldIndex >= 2)
                        removeIndex = e.OldIndex - 2;
                    else
                        return;

                    // The gateway order flag is set before the move, so it stays set even if the
                    // collection update then throws.
                    BindingContext.GetType().GetProperty("HasGatewayConfigOrderChanged").SetValue(this.BindingContext, true);
                    gatewayProfilesListView.BeginUpdate();
                    (this.BindingContext as ProfilesPageViewModel).GatewayProfileList.Remove((this.BindingContext as ProfilesPageViewModel).GatewayProfileList[removeIndex]);
                    (this.BindingContext as ProfilesPageViewModel).GatewayProfileList.Insert(insertIndex, profile);
                    e.Handled = true;
                    gatewayProfilesListView.EndUpdate();
                    // When the dragged item is not a GatewayDeviceProfileModel, or no target was
                    // found, nothing is moved and Cancel stays false from the start of the
                    // handler.
                    e.Cancel = true;
                }
            }
            catch (Exception E)
            {
                // Errors are reported to App Center and the drop is cancelled, so the list view
                // does not apply its own move.
                Crashes.TrackError(E, new Dictionary<string, string>
                {
                    {"Source","LoggerProfilePage"},
                    {"Method","GatewayProfileListView_ItemDragging"}
                });
                e.Cancel = true;
            }
        }

        #endregion

    }
}
