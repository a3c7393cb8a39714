/*
 * Builds the footer view for the devices list in code: a vertical layout holding a bulk-configure
 * label and a selection hint. The footer and the label show only when both IsFooterVisible and
 * HasBulkConfigurePermission are true. The label's text and the hint's visibility follow
 * IsBulkConfigureInProcess. Styles and converters are resolved through FindStaticResource, which
 * checks parentValues before application resources and throws when a key is in neither.
 */
using System.Collections.Generic;
using InTempX.Helpers;
using OnsetApp.UI.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Pages
{
    [XamlFilePath("Pages/DevicesPage.xaml")]
    public partial class DevicesPage : ContentPage
    {
        private sealed partial class BulkConfigureFooterTemplate
        {
            internal object LoadDataTemplate()
            {
                var footerLayout = new StackLayout
                {
                    Margin = new Thickness(5d),
                    VerticalOptions = LayoutOptions.Center
                };
                // Hiding the whole footer also hides its children, whatever their own bindings
                // say.
                footerLayout.SetBinding(VisualElement.IsVisibleProperty, CreateBulkConfigureVisibility());

                var bulkConfigureLabel = new Label
                {
                    Margin = new Thickness(10d, 0d),
                    AutomationId = "BtnBulkConfigure",
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Center
                };
                bulkConfigureLabel.SetDynamicResource(Label.TextColorProperty, "ActionBGColor");
                // Each call builds a new MultiBinding rather than sharing one between the footer
                // and the label.
                bulkConfigureLabel.SetBinding(VisualElement.IsVisibleProperty, CreateBulkConfigureVisibility());

                // When IsBulkConfigureInProcess is false the label shows the bulk-configure text,
                // and when it is true it shows the cancel text.
                var inProcessTextConverter = new BoolToObjectConverter<string>
                {
                    FailureObject = Translate("BulkConfigureLabel"),
                    SuccessObject = Translate("ButtonCancel")
                };
                bulkConfigureLabel.SetBinding(Label.TextProperty, new Binding("IsBulkConfigureInProcess", converter: inProcessTextConverter));

                var bulkConfigureTap = new TapGestureRecognizer();
                // The tap runs whatever BulkConfigureCommand is on the label's binding context,
                // whichever text is showing.
                bulkConfigureTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BulkConfigureCommand"));
                bulkConfigureLabel.GestureRecognizers.Add(bulkConfigureTap);
                footerLayout.Children.Add(bulkConfigureLabel);

                var selectionHintLabel = new Label
                {
                    Margin = new Thickness(10d, 0d)
                };
                // Binds the bool directly with no converter, so the hint appears only while a bulk
                // configure is in process.
                selectionHintLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBulkConfigureInProcess"));
                selectionHintLabel.Style = (Style)FindStaticResource("LocalLoggerSensorvalues");
                selectionHintLabel.Text = Translate("SelectTwentyLoggersLabel");
                footerLayout.Children.Add(selectionHintLabel);

                return footerLayout;
            }

            private MultiBinding CreateBulkConfigureVisibility()
            {
                var visibility = new MultiBinding
                {
                    Converter = (IMultiValueConverter)FindStaticResource("AllTrueConverter")
                };
                visibility.Bindings.Add(new Binding("IsFooterVisible"));
                visibility.Bindings.Add(new Binding("HasBulkConfigurePermission"));
                return visibility;
            }

            private static string Translate(string key)
            {
                var translate = new TranslateExtension { Text = key };
                // The null service provider means the translation relies only on Text.
                return (string)translate.ProvideValue(null);
            }

            private object FindStaticResource(string key)
            {
                object value;
                if (parentValues != null)
                {
                    // Parents are tried in enumeration order and the first VisualElement holding
                    // the key wins, taking precedence over application resources.
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out value))
                            return value;
                    }
                }

                if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                    return value;

                // Template loading fails with this exception if the key is missing from both
                // lookups.
                throw new KeyNotFoundException($"StaticResource not found for key {key}");
            }
        }
    }
}
