using System;
using OnsetApp.UI.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace OnsetApp.UI.MarkupExtensions
{
    /// <summary>
    /// XAML markup for the framework's own strings: the text of the key in AppResources, or the
    /// key itself when there is none.
    /// </summary>
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null) return string.Empty;
            return AppResources.ResourceManager.GetString(Text, AppResources.Culture) ?? Text;
        }
    }
}
