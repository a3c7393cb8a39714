using Xamarin.Forms;

namespace OnsetApp.UI.Controls.Components
{
    /// <summary>
    /// A frame with rounded corners and no shadow that groups a section of a settings page.
    /// </summary>
    public class OnsetRoundedCornerView : Frame
    {
        public OnsetRoundedCornerView()
        {
            HasShadow = false;
            CornerRadius = 10;
        }
    }
}
