/*
 * A Xamarin.Forms frame that colors itself and its AdvertisementTile according to a presence
 * state. The color comes from PresenceStateToColorConverter and is applied both when PresenceState
 * changes and when a LoadThemeMessage arrives. When the binding context is an
 * ITXDevicesInfoViewModel, PresenceState is bound to that view model's PresenceState.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using OnsetApp.BL.Helpers;
using OnsetApp.UI.Converters;
using InTempX.ViewModels.Devices;
using OnsetApp.BL.Messages;
using LorraVex.Devices;

namespace InTempX.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceInfoView : Frame
    {
        #region Bindable Properties

        /// <summary>
        /// Defaults to two-way binding, and OnPropertyChanged runs after each value change.
        /// </summary>
        public static readonly BindableProperty PresenceStateProperty = BindableProperty.Create(nameof(PresenceState), typeof(PresenseState), typeof(DeviceInfoView), default(PresenseState), BindingMode.TwoWay, null, OnPropertyChanged);

        public PresenseState PresenceState
        {
            get { return (PresenseState)GetValue(PresenceStateProperty); }
            set { SetValue(PresenceStateProperty, value); }
        }
        #endregion

       
        public DeviceInfoView()
	{
		InitializeComponent ();
		// A theme reload reapplies the color for the current PresenceState.
		OnsetApplication.AppMessenger.Subscribe<LoadThemeMessage> (OnLoadTheme);
	}

        void OnLoadTheme(LoadThemeMessage obj)
        {
            Color temp = GetBackGroundColor();
            BackgroundColor = temp;
            AdvertisementTile.BackgroundColor = temp;
        }

        Color GetBackGroundColor()
        {
            var presenceConverter = new PresenceStateToColorConverter();
            var colorResponse = (Color) presenceConverter.Convert(PresenceState, null, null, null);
            return colorResponse;
        }
        static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The callback is static, so the view instance is recovered from the bindable
            // argument.
            DeviceInfoView c = bindable as DeviceInfoView;
            Color temp = c.GetBackGroundColor();
            c.BackgroundColor = temp;
            c.AdvertisementTile.BackgroundColor = temp;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            var viewmodel = this.BindingContext as ITXDevicesInfoViewModel;
            // For any other binding context, the PresenceState binding is not set.
            if (viewmodel == null)
                return;
            this.SetBinding(DeviceInfoView.PresenceStateProperty, new Binding("PresenceState"));
        }
    }
}
