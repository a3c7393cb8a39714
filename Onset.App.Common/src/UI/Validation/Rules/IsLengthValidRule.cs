namespace OnsetApp.UI.Validation.Rules
{
    /// <summary>
    /// The text is between MinimunLength and MaximunLength characters (a bound of 0 is not
    /// checked); an optional field may be empty.
    /// </summary>
    public class IsLengthValidRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public int MinimunLength { get; set; }

        public int MaximunLength { get; set; }

        public bool IsOptionalField { get; set; }

        public bool Check(T value)
        {
            var text = value?.ToString() ?? string.Empty;
            if (IsOptionalField && text.Length == 0) return true;
            if (MinimunLength > 0 && text.Length < MinimunLength) return false;
            return MaximunLength <= 0 || text.Length <= MaximunLength;
        }
    }
}
