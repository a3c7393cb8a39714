/*
 * Shows a gateway profile editor inside a configuration cell. The cell's UI-update property is
 * bound to the view model's IsUiUpdateRequired flag. When UpdateContent gets a true value, it
 * takes the gatewayProfileInfo view from the cell's resources, binds it to the view model's
 * GatewayProfile, clears the flag and makes that view the cell's content.
 */
using OnsetApp.BL.Helpers;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using LorraVex.Devices.Properties;
using InTempX.ViewModels.ConfigViewModels;
using InTempX.Views;

namespace InTempX.ViewCells.Config
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GatewayProfileViewCell : AppBaseConfigViewCell
    {
        public GatewayProfileViewCell(Dictionary<string, object> config,
            List<PropertyEntry> property)
            : base(config, property) {
            // Any exception from InitializeComponent is caught and ignored, so the cell is still
            // built with its base setup.
            try {
                InitializeComponent();
            }
            catch (Exception) {
            }
        }

        #region Properties
        protected override void OnValidBindingContextSet(AppBaseConfigViewCellViewModel viewModel) {
            base.OnValidBindingContextSet(viewModel);
            this.SetBinding(AppBaseConfigViewCell.IsUiUpdateRequiredProperty, 
                new Binding("IsUiUpdateRequired"));
        }

        protected override void UpdateContent(BindableObject bindable, 
            object newValue) {
            base.UpdateContent(bindable, newValue);
            bool ui_flg = (bool)newValue;
            // A false value, including the one set below after loading, returns without touching
            // the content.
            if (!ui_flg) return;

            ApplicationLogger._LogInfo(this, $"Loading Gateway Profile View: {ui_flg}",
                "UpdateContent");
            var logger_vm = base.BindingContext as GatewayProfileViewCellViewModel;

            // Get Profile View and bind current Gateway Info
            var gwpView_cell = this.Resources["gatewayProfileInfo"] as View;
            gwpView_cell.BindingContext = logger_vm.GatewayProfile;
            // The flag is cleared before the view is shown, so a later true value can load the
            // view again.
            logger_vm.IsUiUpdateRequired = false;
            
            // Load new GatewayProfile View into this ViewCell
            base.Content = gwpView_cell;
        }
        #endregion
    }
}
