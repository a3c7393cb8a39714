using Xamarin.Forms;

namespace OnsetApp.UI.Controls.Components
{
    /// <summary>
    /// A ScrollView whose touch scrolling can be switched off (EnableScroll false, read by the
    /// platform renderer); code still moves it with ScrollToAsync, as the swipeable tiles do.
    /// </summary>
    public class OnsetScrollView : ScrollView
    {
        public static readonly BindableProperty EnableScrollProperty = BindableProperty.Create(nameof(EnableScroll), typeof(bool), typeof(OnsetScrollView), true);

        public bool EnableScroll { get => (bool)GetValue(EnableScrollProperty); set => SetValue(EnableScrollProperty, value); }
    }
}
