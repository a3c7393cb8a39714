namespace OnsetApp.UI.ViewModels
{
    /// <summary>
    /// The keys of the option popups that are shown by key with the view model they edit as the
    /// navigation parameter (the app maps each key to its popup page).
    /// </summary>
    public static class OptionsPopupViewModel
    {
        /// <summary>The devices list's filters (parameter: the DevicesViewModel).</summary>
        public const string DevicesFilterPopup = nameof(DevicesFilterPopup);

        /// <summary>The devices list's order (parameter: the DevicesViewModel).</summary>
        public const string OrderByPopup = nameof(OrderByPopup);

        /// <summary>A device's passkey (parameter: its DeviceInfoViewModel).</summary>
        public const string PassKeyPopup = nameof(PassKeyPopup);

        /// <summary>A gateway's Wi-Fi settings (parameter: a WiFiConfigViewModel).</summary>
        public const string WifiConfigPopup = nameof(WifiConfigPopup);

        /// <summary>A gateway's Ethernet settings (parameter: an EthernetConfigViewModel).</summary>
        public const string EthernetConfigPopup = nameof(EthernetConfigPopup);
    }
}
