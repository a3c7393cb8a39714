/*
 * Builds two header templates in code, each a vertical stack of small-font labels indented 20
 * units. The first pairs a fixed translated caption with a separator, and the second pairs a bound
 * count with a translated instruction.
 */
using InTempX.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Pages
{
    public partial class LoggerProfilesPage : ContentPage
    {
		DataTemplate gatewayCountTemplate = new DataTemplate(() =>
		{
			var separator = new BoxView();
			// A dynamic resource, so the separator restyles if the page's style resource changes
			// later.
			separator.SetDynamicResource(VisualElement.StyleProperty, "SeperatorStyle");

			View template =
				 new StackLayout
				 {
					 Spacing = 10,
					 HorizontalOptions = LayoutOptions.Fill,
					 Margin = new Thickness(0, 15, 0, 0),
					 Children =
					 {
						 new Label
						 {
							 Margin = new Thickness(20,0),
							 FontSize= (double) Application.Current.Resources["FontSizeSmall"],
							 Text = Translate("LabelEnabledProfiles")
						 },
						 separator,
					 }
				 };
			return template;
		});

		DataTemplate gatewayProfilesHeaderTemplate = new DataTemplate(() =>
		{
			var enabledProfilesLabel = new Label
			{
				Margin = new Thickness(20,0),
				FontSize= (double) Application.Current.Resources["FontSizeSmall"]
			};
			// Text follows the NumberOfEnabledProfiles property of whatever object the header is
			// bound to.
			enabledProfilesLabel.SetBinding(Label.TextProperty, "NumberOfEnabledProfiles");

			View template =
				 new StackLayout
				 {
					 Spacing = 10,
					 HorizontalOptions = LayoutOptions.Fill,
					 Margin = new Thickness(0, 15),
					 Children =
					 {
						 enabledProfilesLabel,
						 new Label
						 {
						    Margin = new Thickness(20,0),
						 	 FontSize= (double) Application.Current.Resources["FontSizeSmall"],
							 Text = Translate("LabelEditAndDragGatewayProfiles")
						 }
					 }
				 };
			return template;
		});

		/// <summary>
		/// Static because the template field initializers call it, and initializers cannot reach
		/// instance members.
		/// </summary>
		static string Translate(string key)
		{
			return (string)new TranslateExtension { Text = key }.ProvideValue(null);
		}
	}
}
