/*
 * Bindable option that describes a configuration profile choice by icon, display text and device
 * family, with a flag for gateway profiles.
 */
namespace InTempX.Models
{
    using OnsetApp.UI.Models;
    using LorraVex.Cloud.InTemp;

    public class ProfileOptionsModel : ObservableObject
    {
        string _icon;
        string _displayValue;
        DeviceFamily _deviceFamily;

        public string Icon
        {
            get => _icon;
            set => SetProperty(ref _icon, value);
        }

        public string DisplayValue
        {
            get => _displayValue;
            set => SetProperty(ref _displayValue, value);
        }

        public DeviceFamily DeviceFamily
        {
            get => _deviceFamily;
            set => SetProperty(ref _deviceFamily, value);
        }

        /// <summary>
        /// A plain auto-property, so unlike the three above it does not go through SetProperty when
        /// assigned.
        /// </summary>
        public bool IsGatewayProfile { get; set; }
    }
}
