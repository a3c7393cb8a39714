/*
 * Makes a swipeable profile tile: a horizontal pan drags an inner scroll view to reveal an options
 * area on the right, and the last direction of movement decides whether it snaps open or closed
 * when released. Any ProfileActionPerformedMessage on the app messenger snaps the tile shut again.
 * On Android, a tap runs the profiles page view model's edit command with the tile's binding
 * context. ContentWidth tracks the measured and resized width. A pair of helpers decides which
 * listed profiles show a footer.
 */
using InTempX.Converters;
using InTempX.Helpers;
using InTempX.Messages;
using InTempX.Models;
using InTempX.ViewModels.ConfigProfiles;
using InTempX.ViewModels.Devices;
using LightInject;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Controls.Components;
using OnsetApp.UI.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfileTileView : Frame
    {
        /// <summary>
        /// Defaults to 200 and binds two-way, so a bound source receives the widths written back by
        /// OnMeasure and Self_SizeChanged.
        /// </summary>
        public static readonly BindableProperty ContentWidthProperty = BindableProperty.Create("ContentWidth", typeof(double), typeof(ProfileTileView), 200D, BindingMode.TwoWay, null, null, null, null, null);
        public double ContentWidth
        {
            get
            {
                return (double)GetValue(ContentWidthProperty);
            }
            set
            {
                SetValue(ContentWidthProperty, value);
            }
        }

        public static readonly BindableProperty SfListviewReferenceProperty = BindableProperty.Create("SfListviewReference", typeof(Syncfusion.ListView.XForms.SfListView), typeof(ProfileTileView), null, BindingMode.TwoWay, null, null, null, null, null);
        public Syncfusion.ListView.XForms.SfListView SfListviewReference
        {
            get
            {
                return (Syncfusion.ListView.XForms.SfListView)GetValue(SfListviewReferenceProperty);
            }
            set
            {
                SetValue(SfListviewReferenceProperty, value);
            }
        }

        /// <summary>
        /// Width of the options area, reread on every pan event; the scroll view is never pushed
        /// further right than this.
        /// </summary>
        private double maxScroll;

        /// <summary>
        /// 1 when the last running pan step moved the scroll position right (opening), -1 when it
        /// moved left (closing), and 0 when neither; read on Completed.
        /// </summary>
        int _direction = 0;
        /// <summary>
        /// Scroll position set by the previous running step; on Started it holds the scroll view's
        /// current offset.
        /// </summary>
        double _runningX = -1;

        /// <summary>
        /// TotalY of the previous pan event, so vertical movement is measured step by step rather
        /// than from the start.
        /// </summary>
        double _panY = -1;
        /// <summary>
        /// True when the latest step moved vertically by more than 10 units, so the gesture is
        /// treated as a list scroll and not a swipe.
        /// </summary>
        bool _possibleScroll = false;

        public ProfileTileView()
        {
            InitializeComponent();

            OnsetApplication.AppMessenger.Subscribe<ProfileActionPerformedMessage>(HandleActionPerformed);

            if (Device.RuntimePlatform == "Android")
            {
                ICommand cmd = new OnsetApp.UI.Utilities.Command((v) =>
                {
                    // The view model is resolved from the container on each tap rather than being
                    // held by the tile.
                    LoggerProfilesPageViewModel lm = Bootstrapper.Container.GetInstance<LoggerProfilesPageViewModel>();
                    lm.EditLoggerProfileCommand.Execute(this.BindingContext);
                });

                GestureRecognizers.Add(new TapGestureRecognizer { Command = cmd });
            }
        }

        private void HandleActionPerformed(ProfileActionPerformedMessage obj)
        {
            CloseOptions();
        }

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            ContentWidth = widthConstraint;
            return base.OnMeasure(widthConstraint, heightConstraint);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Leaves a 20-unit margin inside the allocated width.
            contentGrid.WidthRequest = width - 20;
        }

        void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            maxScroll = optionsLayout.Width;

            if (e.StatusType == GestureStatus.Started)
            {
                _possibleScroll = false;
                _panY = e.TotalY;
                _runningX = scrollView.ScrollX;
                _direction = 0;
            }
            else if (e.StatusType == GestureStatus.Running)
            {
                // For example, TotalY moving from -4 to -18 gives 14, which exceeds 10. That step
                // then skips all horizontal handling below.
                double diffY = Math.Abs(e.TotalY) - Math.Abs(_panY);
                if (diffY > 10)
                    _possibleScroll = true;
                else _possibleScroll = false;

                _panY = e.TotalY;

                if (_possibleScroll)
                    return;


                // x stays 0 when TotalX is 0 or the scroll view is already at its limit, so
                // _runningX also drops to 0 in those cases.
                double x = 0D;

                if (e.TotalX < 0D)
                {
                    if (scrollView.ScrollX < maxScroll)
                    {
                        // With options 120 wide, a leftward pan of 70 scrolls to 70, and a pan of
                        // 150 is capped at 120.
                        x = Math.Min((0 - e.TotalX), maxScroll);
                        scrollView.ScrollToAsync(x, 0, false);

                        if (_runningX < x)
                            _direction = 1;
                        else if (_runningX > x)
                            _direction = -1;

                    }
                }
                else if (e.TotalX > 0D)
                {
                    if (scrollView.ScrollX > 0)
                    {
                        // Counts back from fully open. With options 120 wide and TotalX at 50, the
                        // tile scrolls to 70, and the result is floored at 0.
                        x = Math.Max(0, (maxScroll - e.TotalX));
                        scrollView.ScrollToAsync(x, 0, false);

                        if (_runningX < x)
                            _direction = 1;
                        else if (_runningX > x)
                            _direction = -1;
                    }
                }


                _runningX = x;

            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                if (!_possibleScroll)
                {
                    // When the direction stayed 0, the tile is left wherever the pan put it.
                    if (_direction == 1)
                        OpenOptions();
                    else if (_direction == -1)
                        CloseOptions();
                }
                else
                {
                    // After a vertical scroll, a tile more than 10 units short of fully open snaps
                    // closed without animation.
                    if (scrollView.ScrollX < (maxScroll - 10))
                        CloseOptions(false);
                }

                _possibleScroll = false;
                _direction = 0;
            }
        }

        void OpenOptions(bool animated = true)
        {
            scrollView.ScrollToAsync(optionsLayout.Width, 0, animated);
        }

        void CloseOptions(bool animated = true)
        {
            scrollView.ScrollToAsync(0, 0, animated);
        }

        void Self_SizeChanged(object sender, EventArgs e)
        {
            // Changing the value only when it differs avoids redundant property-change
            // notifications.
            if (!(ContentWidth == Self.Width))
                ContentWidth = Self.Width;
        }

        void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            var tappedEvent = e as TappedEventArgs;
        }

        private void Button_Pressed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keys are positions in UpdatedProfileIdList, not profile ids. Each key maps to the
        /// IsActive flag of the matching profile, matched on WebConfigId for InTempConnect users
        /// and on Id otherwise.
        /// </summary>
        private Dictionary<long, bool> GetProfileIdxMapping(LoggerProfilesPageViewModel ViewModel, System.Collections.ObjectModel.ObservableCollection<ProfileModel> profileData)
        {
            var mapping = new Dictionary<long, bool>();
            for (int i = 0; i < ViewModel.UpdatedProfileIdList.Count; i++)
            {
                var isDeployed = profileData.Where(x => AppPreferences.IsInTempConnectUser ? x.WebConfigId.Value == ViewModel.UpdatedProfileIdList[i] : x.Id == ViewModel.UpdatedProfileIdList[i]).FirstOrDefault().IsActive;
                mapping.Add(i, isDeployed);
            }
            return mapping;
        }

        private void SetFooterVisibility(object sender)
        {
            var viewModel = ((Syncfusion.ListView.XForms.SfListView)sender).BindingContext as LoggerProfilesPageViewModel;
            var profileData = ((Syncfusion.ListView.XForms.SfListView)sender).ItemsSource as System.Collections.ObjectModel.ObservableCollection<ProfileModel>;

            var profileIdxMapping = GetProfileIdxMapping(viewModel, profileData);
            if (profileIdxMapping == null)
                return;

            if (profileIdxMapping.Count == 0)
                return;

            // These are the last list positions holding an active and an inactive profile, or -1
            // when none exists. For example, flags true, false, true, false give 2 and 3.
            var deployedMaxIdx = profileIdxMapping.Where(x => x.Value == true).Count() > 0 ? profileIdxMapping.Where(x => x.Value == true).Max(x => x.Key) : -1;
            var notDeployedMaxIdx = profileIdxMapping.Where(x => x.Value == false).Count() > 0 ? profileIdxMapping.Where(x => x.Value == false).Max(x => x.Key) : -1;

            //get the actual profile ids
            var deployedMaxProId = deployedMaxIdx == -1 ? -1 : viewModel.UpdatedProfileIdList[(int)deployedMaxIdx];
            // The -1 sentinel carries through, so a missing group matches no profile id below.
            var notDeployedMaxProId = notDeployedMaxIdx == -1 ? -1 : viewModel.UpdatedProfileIdList[(int)notDeployedMaxIdx];

            // Footers are set on the profiles whose ids equal either found id and cleared on all
            // others. Each group's footer therefore sits on its profile that comes last in
            // UpdatedProfileIdList.
            foreach (var profile in profileData)
            {
                var id = AppPreferences.IsInTempConnectUser ? profile.WebConfigId.Value : profile.Id;
                if (id == deployedMaxProId || id == notDeployedMaxProId)
                {
                    //show footer for the dep and not-dep group
                    profile.ShouldShowFooter = true;
                }
                else
                {
                    profile.ShouldShowFooter = false;
                }
            }
        }
    }
}
