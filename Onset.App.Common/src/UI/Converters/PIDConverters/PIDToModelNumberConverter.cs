using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace OnsetApp.UI.Converters.PIDConverters
{
    /// <summary>
    /// Gives the model name (CX402, CX5000, ...) of a product id as the devices report it; an unknown
    /// id is shown as the number.
    /// </summary>
    public class PIDToModelNumberConverter : IValueConverter
    {
        private static readonly Dictionary<int, string> ModelNames = new Dictionary<int, string>
        {
            { 9233, "CX402" }, { 9235, "CX403" }, { 9239, "CX405" }, { 9238, "CX450" },
            { 9473, "CX501" }, { 9474, "CX502" }, { 9475, "CX503" },
            { 9730, "CX602" }, { 9731, "CX603" },
            { 9986, "CX702" }, { 9987, "CX703" },
            { 20480, "CX5000" }, { 20482, "CX5001" }
        };

        /// <summary>The product ids the app knows, with their model names.</summary>
        internal static IReadOnlyDictionary<int, string> KnownModels => ModelNames;

        public static string Convert(int productId)
        {
            return ModelNames.TryGetValue(productId, out var modelName) ? modelName : productId.ToString(CultureInfo.InvariantCulture);
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return string.Empty;
            return int.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var productId) ? Convert(productId) : value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
