using System;
using System.Globalization;
using OnsetApp.UI.Resources;

namespace OnsetApp.UI.Converters
{
    /// <summary>
    /// The text shown for an enum value: the library string named prefix + member when there is one,
    /// otherwise the member name in words ("GATEWAY_RUNNING" reads "Gateway running").
    /// </summary>
    internal static class EnumDisplayText
    {
        public static string Get(string prefix, Enum value)
        {
            var name = value.ToString();
            var text = AppResources.ResourceManager.GetString(prefix + name, AppResources.Culture);
            if (!string.IsNullOrEmpty(text))
                return text;

            var words = name.Replace('_', ' ').ToLower(CultureInfo.InvariantCulture);
            return words.Length == 0 ? words : char.ToUpper(words[0], CultureInfo.InvariantCulture) + words.Substring(1);
        }
    }
}
