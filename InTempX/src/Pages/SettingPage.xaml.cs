/*
 * Code-behind for a settings page that keeps a theme switch in step with the stored preference and
 * turns switch toggles into view-model calls. The constructor sets the theme switch from the saved
 * theme before attaching its handler, and listens for theme-load messages from the app messenger.
 * A theme toggle stores the new theme, applies it directly on iOS and publishes a theme-changed
 * message. The diagnostics and logging handlers ignore toggles until the page first appears, then
 * disable their switch while the view model works.
 */
using InTempX.Helpers;
using InTempX.ViewModels;
using OnsetApp.BL.Helpers;
using OnsetApp.BL.Messages;
using OnsetApp.UI.ApplicationServices;
using OnsetApp.UI.Themes;
using OnsetApp.UI.Utilities;
using System;

using Xamarin.Forms;

namespace InTempX.Pages
{
    public partial class SettingPage : ContentPage
    {
        public SettingPage()
        {
            InitializeComponent();

            // Setting IsToggled before subscribing keeps this initial value from running
            // OnThemeChanged.
            ThemeMode.IsToggled = Preferences.CurrentTheme == Theme.Dark;
            ThemeMode.Toggled += OnThemeChanged;
            OnsetApplication.AppMessenger.Subscribe<LoadThemeMessage>(OnLoadTheme);
        }

        private void OnLoadTheme(LoadThemeMessage obj)
        {
            // Changing IsToggled raises Toggled, so OnThemeChanged runs; it stops before storing
            // or publishing when the stored theme already equals the new one.
            ThemeMode.IsToggled = obj.NewTheme == Theme.Dark;
        }

        private void OnThemeChanged(object sender, ToggledEventArgs e)
        {
            // Off maps to Light and on maps to Dark.
            if (!e.Value)
            {
                // Returning when the stored theme already matches avoids storing and publishing
                // the same theme again.
                if (Preferences.CurrentTheme == Theme.Light) return;
                Preferences.CurrentTheme = Theme.Light;
                // On other platforms only the stored preference and the published message carry
                // the change.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    ThemeManager.ChangeTheme(Theme.Light);
                }
            }
            else
            {
                if (Preferences.CurrentTheme == Theme.Dark) return;
                Preferences.CurrentTheme = Theme.Dark;
                if (Device.RuntimePlatform == Device.iOS)
                {
                    ThemeManager.ChangeTheme(Theme.Dark);
                }
            }

            // Reached only when the stored theme actually changed.
            OnsetApplication.AppMessenger.Publish(new ThemeChangedMessage(e.Value ? Theme.Dark : Theme.Light));
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Until here both toggle handlers return at once, so toggles raised while the page is
            // being built are ignored.
            _isInitiating = false;
        }

        private void OnShareDiagnosticsWithTelnotroToggled(object sender, ToggledEventArgs e)
        {
            ShareDiagnosticsWithTelnotroDelegate(sender, e);
        }

        private void OnEnableLoggingToggled(object sender, ToggledEventArgs e)
        {
            SwitchEnableDelegate(sender, e);
        }

        private bool _isInitiating = true;
        public void ShareDiagnosticsWithTelnotroDelegate(object sender, ToggledEventArgs e)
        {
            if (_isInitiating) return;
            var control = sender as Switch;
            var viewModel = BindingContext as SettingPageViewModel;
            // Returns when the switch already matches the view model, for example after the
            // callback below sets IsToggled to the result.
            if (control.IsToggled == viewModel.ShareDiagnosticsWithOnset) return;

            control.IsEnabled = false;
            // The callback re-enables the switch and sets it to the result it is given.
            viewModel.ChangeShareDiagnosticsWithOnset(e.Value, (result) =>
            {
                control.IsEnabled = true;
                control.IsToggled=result;
            }).SafeFireAndForget();
            control.IsEnabled = true;
        }


        /// <summary>
        /// Runs for every logging toggle, including ones the view model's callbacks cause. The
        /// switch stays disabled until a callback from ChangeEnableLogging, the early return or a
        /// refused storage permission re-enables it.
        /// </summary>
        public async void  SwitchEnableDelegate(object sender, ToggledEventArgs e)
        {
            if (_isInitiating) return;
            var control = sender as Switch;
            var viewModel = BindingContext as SettingPageViewModel;

            control.IsEnabled = false;
            // A match means nothing needs changing, for example when a callback below sets
            // IsToggled to a value the view model already holds.
            if (control.IsToggled == viewModel.EnableLogging)
            {
                control.IsEnabled = true;
                return;
            }
            if (e.Value)
            {
                // If storage permission is refused, the switch is enabled again and turned off.
                bool hasPermissionToStorage = await viewModel.ManageStoragePermissionSatus(async (result) =>
                {
                    if (!result)
                    {
                        var toastText = CultureInfoRepository.Instance.ToastMessageTryAgain();
                        await ToastMessageDisplayer.Instance.DisplayMessage(toastText);
                    }
                });
                if (hasPermissionToStorage)
                {
                    // The view model is set before the call, so a toggle raised by a callback is
                    // compared with this new value at the check above.
                    viewModel.EnableLogging = true;
                    // The first callback only re-enables the switch; the second also sets it to
                    // its result.
                    await viewModel.ChangeEnableLogging(e.Value, (result) =>
                    {
                        control.IsEnabled = true;
                    }, (result) =>
                    {
                        control.IsEnabled = true;
                        control.IsToggled = result;
                    });
                }
                else
                {
                    control.IsEnabled = true;
                    control.IsToggled = false;
                }
            }
            else
            {
                viewModel.EnableLogging = false;
                await viewModel.ChangeEnableLogging(e.Value, (result) =>
                    {
                        control.IsEnabled = true;
                    }, (result) =>
                    {
                        control.IsEnabled = true;
                        // Here the second callback sets the switch to the negated result, so a
                        // result of true turns it back on.
                        control.IsToggled = !result;
                    });
            }

        }

        private void OnTextChangeCompleted(object sender, EventArgs e)
        {
            var entry = (Entry)sender;
            // Once editing completes, the entry masks its text.
            entry.IsPassword = true;
        }

        private void OnEnableVfcCsvSwitch_Toggled(object sender, ToggledEventArgs e)
        {
            var control = sender as Switch;
            var viewModel = BindingContext as SettingPageViewModel;
            // While this default format is set, turning the switch off is undone: it is forced
            // back on and both the view model flag and the stored preference are set true.
            if (viewModel.IsDefaultReportFormatAsVfc)
            {
                control.IsToggled = true;
                viewModel.EnableVfcInCsvReport = true;
                AppPreferences.EnableVfcReport = true;
            }
        }
    }
}
