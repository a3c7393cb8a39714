using Xamarin.Forms;

// One XAML namespace for the library's controls, converters, effects and popups. The app's XAML
// names it http://onsetcomp.com/toolkit (files that wrote http://veltetec.com/toolkit point here).
[assembly: XmlnsDefinition("http://onsetcomp.com/toolkit", "OnsetApp.UI.Controls.Components")]
[assembly: XmlnsDefinition("http://onsetcomp.com/toolkit", "OnsetApp.UI.Validation.Controls")]
[assembly: XmlnsDefinition("http://onsetcomp.com/toolkit", "OnsetApp.UI.Converters")]
[assembly: XmlnsDefinition("http://onsetcomp.com/toolkit", "OnsetApp.UI.Converters.PIDConverters")]
[assembly: XmlnsDefinition("http://onsetcomp.com/toolkit", "OnsetApp.UI.Converters.NetworkConverters")]
[assembly: XmlnsDefinition("http://onsetcomp.com/toolkit", "OnsetApp.UI.Converters.DeviceStatusConverters")]
[assembly: XmlnsDefinition("http://onsetcomp.com/toolkit", "OnsetApp.UI.Effects")]
[assembly: XmlnsDefinition("http://onsetcomp.com/toolkit", "OnsetApp.UI.Popups")]
[assembly: XmlnsPrefix("http://onsetcomp.com/toolkit", "toolkit")]
