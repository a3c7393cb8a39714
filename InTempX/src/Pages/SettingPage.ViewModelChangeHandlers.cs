/*
 * Code-behind for a settings page that forwards switch, radio-button and tap events to the
 * SettingPageViewModel held in BindingContext, returning early when none is bound. The logging
 * switch has the longest path: it disables itself and, when switched on, first asks the view model
 * for location permission. It then calls ChangeEnableLogging with callbacks that re-enable the
 * switch and record an analytics event. On failure those callbacks flip the switch back. The class
 * also builds a profile-row DataTemplate in code, looking up styles in the page's resources before
 * the application's.
 */
#pragma warning disable RECS0165 // Asynchronous methods should return a Task instead of void
using System;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using InTempX.Helpers;
using InTempX.ViewModels;
using Syncfusion.XForms.Buttons;
using System.Threading.Tasks;
using OnsetApp.UI.Controls.Components;

namespace InTempX.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingPage : ContentPage
    {
        public SettingPage()
        {
            // Loads the compiled XAML, which creates named elements such as
            // RootContainerScrollViewer and DiagnosticsContent that the handlers below use.
            InitializeComponent();
        }

        async void ThemeMode_Toggled(object sender, ToggledEventArgs e)
        {
            // A cast of a null BindingContext yields null rather than throwing, so the next line's
            // check covers an unbound page; a bound object of another type would throw here.
            var viewModel = (SettingPageViewModel)BindingContext;
            if (viewModel == null) { return; }
            await viewModel.ChangeThemeMode(e.Value);
        }

        async void EnableLogging_Toggled(object sender, ToggledEventArgs e)
        {
            var control = (Switch)sender;
            // The switch stays disabled while permission and logging changes are pending; the
            // callbacks below set IsEnabled back to true.
            control.IsEnabled = false;
            var viewModel = (SettingPageViewModel)BindingContext;
            if (viewModel == null) { return; }
            if (e.Value)
            {
                // Turning logging on first goes through the location permission request; the
                // callback receives whether permission was granted.
                await viewModel.RequestLocationPermission(async (hasLocationPermissionGranted) =>
                {
                    control.IsEnabled = true;
                    if (hasLocationPermissionGranted)
                    {
                        // The view model flag is set before ChangeEnableLogging runs, with e.Value
                        // being true on this branch.
                        viewModel.EnableLogging = true;
                        // Two callbacks are passed here: the first records Analytics_On when its
                        // result is true and otherwise turns the switch off; the second records
                        // Analytics_Off and otherwise turns it back on.
                        await viewModel.ChangeEnableLogging(e.Value, (result) =>
                        {
                            control.IsEnabled = true;
                            if (result)
                            {
                                AppUtilityMethods.RecordEvent("Analytics_On");
                                // After a successful enable, the diagnostics section is scrolled
                                // to the centre on Android and only made visible on other
                                // platforms.
                                if (Device.RuntimePlatform == Device.Android)
                                    RootContainerScrollViewer.ScrollToAsync(DiagnosticsContent, ScrollToPosition.Center, true);
                                else
                                    RootContainerScrollViewer.ScrollToAsync(DiagnosticsContent, ScrollToPosition.MakeVisible, true);
                            }
                            else
                                control.IsToggled = false;
                        }, (result) =>
                        {
                            control.IsEnabled = true;
                            if (result)
                            {
                                AppUtilityMethods.RecordEvent("Analytics_Off");
                            }
                            else
                                control.IsToggled = true;
                        });
                    }
                    else
                    {
                        // Permission was refused, so the switch is turned back off.
                        control.IsToggled = false;
                    }
                });
            }
            else
            {
                // Turning logging off skips the permission request; a false result switches the
                // control back on.
                control.IsEnabled = true;
                await viewModel.ChangeEnableLogging(e.Value, (result) =>
                {
                    control.IsEnabled = true;
                    if (result)
                    {
                        AppUtilityMethods.RecordEvent("Analytics_Off");
                    }
                    else
                        control.IsToggled = true;
                });
            }
        }

        /// <summary>
        /// Handles the StateChangedEventArgs event from the radio buttons; the TappedEventArgs
        /// overload below serves the tap on a label and reaches the same view model method.
        /// </summary>
        async void ThemeMode_StateChanged(object sender, StateChangedEventArgs e)
        {
            var viewModel = (SettingPageViewModel)BindingContext;
            if (viewModel == null) { return; }
            await viewModel.OnRadioButtonCheckChanged(e.Value);
        }

        async void OnDefaultReportGroupStateChanged(object sender, StateChangedEventArgs e)
        {
            var viewModel = (SettingPageViewModel)BindingContext;
            if (viewModel == null) { return; }
            await viewModel.OnDefaultReportGroupCheckChanged(e.Value);
        }

        async void EnableVfcInCsvReport_Toggled(object sender, ToggledEventArgs e)
        {
            var viewModel = (SettingPageViewModel)BindingContext;
            if (viewModel == null) { return; }
            await viewModel.ChangeEnableVfcInCSVReport(e.Value);
        }      
        
        async void EnableIncludeTableDataInPdf_Toggled(object sender, ToggledEventArgs e)
        {
            var viewModel = (SettingPageViewModel)BindingContext;
            if (viewModel == null) { return; }
            await viewModel.ChangeIncludeTableDataInPdf(e.Value);
        }

        async void DefaultPassKeyInfo_Toggled(object sender, ToggledEventArgs e)
        {
            var viewModel = (SettingPageViewModel)BindingContext;
            if (viewModel == null) { return; }
            await viewModel.OnDefaultPassKeyInfoToggle(e.Value);
        }

        async void EnableShareFile_Toggled(object sender, ToggledEventArgs e)
        {
            var viewModel = (SettingPageViewModel)BindingContext;
            if (viewModel == null) { return; }
            await viewModel.ChangeEnableShareLogsInfo(e.Value);
        }

        /// <summary>
        /// The tap's parameter is read as text and parsed as a bool: "True" or "false" parse, while
        /// anything else leaves isCheck false.
        /// </summary>
        async void ThemeMode_StateChanged(object sender, TappedEventArgs e)
        {
            var control = (Label)sender;
            var viewModel = (SettingPageViewModel)BindingContext;
            if (viewModel == null) { return; }
            bool isCheck = false;
            bool.TryParse(e.Parameter.ToString(), out isCheck);
            await viewModel.OnRadioButtonCheckChanged(isCheck);
        }

        /// <summary>
        /// Unlike the state-change overload, the tap version calls the view model method with no
        /// argument.
        /// </summary>
        async void OnDefaultReportGroupStateChanged(object sender, TappedEventArgs e)
        {
            var viewModel = (SettingPageViewModel)BindingContext;
            if (viewModel == null) { return; }
            await viewModel.OnDefaultReportGroupCheckChanged();
        }

        /// <summary>
        /// Each row is a three-column grid: an auto-width icon, a star-width text column that takes
        /// the remaining space, and a fixed 20-unit arrow.
        /// </summary>
        DataTemplate CreateProfileItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var itemGrid = new Grid
                {
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Star },
                        new ColumnDefinition { Width = new GridLength(20) }
                    },
                    ColumnSpacing = 5,
                    RowSpacing = 2,
                    VerticalOptions = LayoutOptions.Center
                };

                var tapGesture = new TapGestureRecognizer();
                // The command binding uses Self as its source with the path
                // BindingContext.ProfileSelectionCommand, while the parameter binding "." passes
                // the row's whole item as the command parameter.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("BindingContext.ProfileSelectionCommand", source: Self));
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                itemGrid.GestureRecognizers.Add(tapGesture);

                var iconLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Style = FindStyle("IconStyleMedium"),
                    VerticalOptions = LayoutOptions.Center
                };
                iconLabel.SetBinding(Label.TextProperty, "Icon");
                Grid.SetColumn(iconLabel, 0);
                itemGrid.Children.Add(iconLabel);

                var valueLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.Start,
                    Style = FindStyle("LabelStyle"),
                    VerticalOptions = LayoutOptions.Center
                };
                // The row's AutomationId is bound to the same DisplayValue as its text.
                valueLabel.SetBinding(Element.AutomationIdProperty, "DisplayValue");
                valueLabel.SetBinding(Label.TextProperty, "DisplayValue");
                Grid.SetColumn(valueLabel, 1);
                itemGrid.Children.Add(valueLabel);

                var arrowLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.End,
                    Style = FindStyle("RightArrowStyle"),
                    Text = "\uE95D"
                };
                Grid.SetColumn(arrowLabel, 2);
                itemGrid.Children.Add(arrowLabel);

                return itemGrid;
            });
        }

        /// <summary>
        /// A key found in the page's Resources wins over the application's; null is returned when
        /// neither has the key or the value is not a Style, leaving the label unstyled.
        /// </summary>
        Style FindStyle(string key)
        {
            if (Resources.TryGetValue(key, out var value) || Application.Current.Resources.TryGetValue(key, out value))
                return value as Style;
            return null;
        }
    }
}
