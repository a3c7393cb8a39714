/*
 * Resolves the Text key as a XAML value by looking it up under en-US in the shared library's
 * resources and this app's resources, preferring a non-empty app string, then the shared one, then
 * the key itself. The resource managers are built once, lazily, and shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using OnsetApp.UI.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace InTempX.Helpers
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        /// <summary>
        /// Fixed culture, so lookups do not follow the device culture.
        /// </summary>
        private readonly CultureInfo ci = new CultureInfo("en-US");
        private const string AppResourceId = "InTempX.Resources.AppResources";
        private const string SharedResourceId = "OnsetApp.UI.Resources.AppResources";
        /// <summary>
        /// The shared manager is added first and the app manager second; ProvideValue reverses this
        /// order so app strings win.
        /// </summary>
        private static readonly Lazy<IList<ResourceManager>> ResMgr = new Lazy<IList<ResourceManager>>(() =>
        {
            var resourceManagers = new List<ResourceManager>();
            resourceManagers.Add(
                new ResourceManager(SharedResourceId, typeof(OnsetApp.UI.MarkupExtensions.TranslateExtension).GetTypeInfo().Assembly));

            resourceManagers.Add(
                new ResourceManager(AppResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));

            return resourceManagers;
        });

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";

            var translatedValues = new List<string>();

            foreach (ResourceManager rm in ResMgr.Value)
            {
                translatedValues.Add(rm.GetString(Text, ci));
            }

            // Example: shared gives "Save" and app gives an empty string; after reversing, the
            // empty app value is skipped and "Save" is returned.
            translatedValues.Reverse();
            var translatedValue = translatedValues.FirstOrDefault(c => !string.IsNullOrEmpty(c));
            if (translatedValue == null)
            {
                translatedValue = Text;
            }

            return translatedValue ?? "";
        }
    }
}
