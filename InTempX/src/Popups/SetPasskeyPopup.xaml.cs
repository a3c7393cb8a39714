/*
 * Popup page whose constructor only builds the layout declared in its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Popups
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SetPasskeyPopup : OnsetApp.UI.Popups.BasePopupPage
	{
		public SetPasskeyPopup ()
		{
			InitializeComponent ();
		}
	}
}
