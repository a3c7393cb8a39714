/*
 * Grid-based view built from its compiled XAML that exposes one bindable flag, ShowTitle, stored
 * through a static property registration.
 */
using InTempX.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GatewayProfileView : Grid {
        /// <summary>
        /// Defaults to true and binds two-way, so a value set inside the view flows back to the
        /// bound source.
        /// </summary>
        public static readonly BindableProperty ShowTitleProperty =
            BindableProperty.Create(nameof(ShowTitle), typeof(bool), typeof(GatewayProfileView), true, BindingMode.TwoWay);

        public GatewayProfileView() {
            InitializeComponent();
        }

        public bool ShowTitle {
            get => (bool)GetValue(ShowTitleProperty);
            set => SetValue(ShowTitleProperty, value);
        }

        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
        }
    }
}
