namespace OnsetApp.UI.Validation
{
    /// <summary>
    /// One check of a value, with the message shown when the value fails it.
    /// </summary>
    public interface IValidationRule<T>
    {
        string ValidationMessage { get; set; }

        bool Check(T value);
    }
}
