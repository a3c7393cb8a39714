/*
 * Checks a value's text against RegexPassword; with no pattern set every value passes, and null is
 * tested as an empty string.
 */
using System.Text.RegularExpressions;

namespace OnsetApp.UI.Validation.Rules
{
    /// <summary>
    /// The password matches RegexPassword.
    /// </summary>
    public class IsValidPasswordRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public Regex RegexPassword { get; set; }

        public bool Check(T value)
        {
            var text = value?.ToString() ?? string.Empty;
            return RegexPassword == null || RegexPassword.IsMatch(text);
        }
    }
}
