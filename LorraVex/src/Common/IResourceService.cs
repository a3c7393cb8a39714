/*
 * Looks up a localized string by key. The culture argument is optional.
 */
using System.Globalization;

namespace LorraVex.Common
{
    public interface IResourceService
    {
        string GetResourceString(string resourceKey, CultureInfo cultureInfo = null);
    }
}
