/*
 * Fails null values and those whose ToString is empty or only whitespace, such as "  ".
 */
namespace OnsetApp.UI.Validation.Rules
{
    public class IsNotNullOrEmptyRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            return value != null && !string.IsNullOrWhiteSpace(value.ToString());
        }
    }
}
