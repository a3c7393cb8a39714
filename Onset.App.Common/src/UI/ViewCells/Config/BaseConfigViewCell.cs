using System.Collections.Generic;
using LorraVex.Devices.Properties;
using OnsetApp.UI.ViewModels;
using Xamarin.Forms;

namespace OnsetApp.UI.ViewCells.Config
{
    /// <summary>
    /// The view of one configuration row, built from the row's layout entry and device properties:
    /// UpdateBindingContext gives it its view model, whose values are then read. A row reused for
    /// another entry gets it through UpdateConfigAndPropertyEntry; TakeDown releases the view model.
    /// </summary>
    public class BaseConfigViewCell : ContentView
    {
        public static readonly BindableProperty IsViewModeProperty = BindableProperty.Create(nameof(IsViewMode), typeof(bool), typeof(BaseConfigViewCell), false);

        public BaseConfigViewCell(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            SetViewModel(config, property);
        }

        /// <summary>True when the row only shows its value.</summary>
        public bool IsViewMode { get => (bool)GetValue(IsViewModeProperty); set => SetValue(IsViewModeProperty, value); }

        /// <summary>Sets the row's view model for the entry.</summary>
        public virtual void UpdateBindingContext(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            BindingContext = new ConfigViewCellViewModel(config, property);
        }

        /// <summary>Shows another entry in this row: the old view model is released for a new one.</summary>
        public virtual void UpdateConfigAndPropertyEntry(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            (BindingContext as BaseViewModel)?.Takedown();
            SetViewModel(config, property);
        }

        public virtual void TakeDown()
        {
            (BindingContext as BaseViewModel)?.Takedown();
        }

        private void SetViewModel(Dictionary<string, object> config, List<PropertyEntry> property)
        {
            UpdateBindingContext(config, property);
            (BindingContext as ConfigViewCellViewModel)?.UpdateValues();
        }
    }
}
