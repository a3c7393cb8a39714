using System.Text.RegularExpressions;

namespace OnsetApp.UI.Validation.Rules
{
    /// <summary>
    /// The text matches RegexText; an empty text passes (emptiness is another rule's check).
    /// </summary>
    public class IsValueAsPerRegex<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public Regex RegexText { get; set; }

        public bool Check(T value)
        {
            var text = value?.ToString();
            return string.IsNullOrEmpty(text) || RegexText == null || RegexText.IsMatch(text);
        }
    }
}
