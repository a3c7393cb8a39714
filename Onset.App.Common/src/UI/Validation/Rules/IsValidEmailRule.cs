using System.Text.RegularExpressions;

namespace OnsetApp.UI.Validation.Rules
{
    /// <summary>
    /// The text is an e-mail address: it matches RegexString, or a plain name@domain.tld pattern.
    /// </summary>
    public class IsValidEmailRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public string RegexString { get; set; } = @"^[^@\s]+@[^@\s]+\.[^@\s]+$";

        public bool Check(T value)
        {
            var text = value?.ToString();
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, RegexString);
        }
    }
}
